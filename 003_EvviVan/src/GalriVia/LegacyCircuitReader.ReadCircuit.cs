/*
 * Parses a line-based circuit file into a list of SydaRo components, then rebuilds that list into
 * the current component model. A single static method does all the work while holding LockObject.
 * It first checks for one of three header signatures. It then reads zero-terminated lines and
 * switches between header, preview, object, extras, symbol, dimension and binary sections by
 * keyword. While reading, it tracks the object created last and fills index tables that later
 * lines use to refer back to objects. After the stream is closed, a long chain of passes converts
 * component kinds, layers, connectors and labels. Any exception yields null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GalriVia
{
	public partial class LegacyCircuitReader
	{
		///<summary>Reads a file stream that contains a FluidDraw circuit and returns this circuit as a list of SydaRos.</summary>
		///<param name="fs">the file stream to read</param>
		///<param name="Kb">the knowledge base to use</param>
		///<param name="layers">an array that contains the layer visibility flags and layer edit mode flags after this method has been called</param>
		///<param name="circ_props">retrieves the circuit properties read from the file stream after this method has been called</param>
		///<param name="paper_format">returns the paper format read from the file stream</param>
		///<param name="parts_list_options">the circuit's parts list settings</param>
		public static FTCircuit._c158_<SydaRo> _f3e7d_(Stream fs, FTKB Kb, FTCircuit._c161_[] layers, out DescrItem circ_props, out _s28_ paper_format, out FTCircuit._c172_ parts_list_options, Dictionary<string, SydaRo> object_map, PackedBinary packed_binary = null)
		{
			// The out values must be set before any return, including the early null returns. The
			// paper format is filled in further down. parts_list_options starts as an empty
			// settings object that a parts list object may later replace.
			circ_props = default;
			paper_format = default;
			parts_list_options = new FTCircuit._c172_();

			// Three nested try blocks guard the read. Each turns any exception into a null result,
			// and the innermost one also closes the stream before returning. Out values already
			// assigned keep whatever they held when the failure happened.
			try {
				// Every read holds LockObject for its whole length, so reads that lock the same
				// object run one after another. This includes the temp file registration in
				// SharedResources further down.
				lock (LockObject) {
					// The culture is taken with user overrides disabled, and its decimal separator
					// is forced to a period. This format goes to the TryParse and ToString calls
					// for real parameters and point lists, so a value such as "2.5" reads the same
					// on every machine.
					System.Globalization.NumberFormatInfo number_format = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
					number_format.NumberDecimalSeparator = ".";

					// Lookups on the knowledge base run throughout parsing and the later passes. A
					// null argument is therefore replaced by a new empty instance instead of being
					// checked at every call.
					if (Kb == null)
						Kb = new FTKB();

					// The paper format is reset and then given an 841 by 1189 millimetre default.
					// This stays in effect unless a PAPER_SIZE line with enough fields replaces
					// it, or a non-zero WBT mode later recomputes it from the drawing extent.
					paper_format._f344a_();
					paper_format._f1d4d_ = 841;
					paper_format._f3441_ = 1189;
					paper_format.unit = FTUnitLength.Unit_mm;

					// Set when a parts list object carries no_item_num with value T. It keeps the
					// item number column out of the column list, both when the flag arrives after
					// the list exists and when the list is first created from an A line.
					bool no_item_num = false;
					// Records that the reader has received its one call with a null buffer, either
					// at a COMPRESS line or at BEGINSYM, so that call is never made twice.
					bool compressed = false;
					// Encoding for ordinary lines, chosen from the program language and cur_str.
					// The preview end lines and BINFILE names are decoded with cur_str directly.
					Encoding encoding = FTConvert._f4014_(SharedResources.language_program, cur_str);
					// Default stroke width. It is used for symbol lines and fills, as a floor for
					// layer pen widths and thin line thicknesses, and for new connector lines.
					double pen_width = SharedResources._f31e3_;

					try {
						// A null stream gives null straight away, and the out values keep the
						// defaults set above.
						if (fs == null)
							return null;

						// Shared scratch array of drawing primitives. The symbol section appends
						// to it through shape_count and flushes it once per component. Attribute
						// handlers for rectangles, ellipses and graph types reuse only slots 0 and
						// 1 to rebuild a layer. Each entry is a value type, so copies taken from a
						// layer are edited here and written back.
						SydaRo.ComponentGraphics._c1a4_._s2a_[] shapes = new SydaRo.ComponentGraphics._c1a4_._s2a_[20000];
						// The section decides how an ordinary line is read. Keyword lines switch
						// it. It starts in Header, so only header keywords act until the first
						// object marker.
						BLOCK section = BLOCK.Header;
						// Receives every created component, reference group and label text in
						// creation order. Connectors are not added here; they hang off their
						// components.
						FTCircuit._c158_<SydaRo> circuit = new FTCircuit._c158_<SydaRo>();
						// Maps the value of a dxf_prim_list attribute to the component that
						// carried it. A later SYM line uses it to find whose primitives follow.
						// The array grows on demand.
						SydaRo[] dxf_prims = new SydaRo[100];
						// Eighteen optional tables, keyed by the number after dxf_prim_list. SYM
						// searches tables 1 to 17, and a hit in table i places the primitives on
						// layer "default" plus i − 1.
						SydaRo[][] dxf_prim_lists2 = new SydaRo[18][];
						// Maps dsd_prim_list values to components for the DSD section. Components
						// indexed here are also retyped as dimension objects.
						SydaRo[] dsd_prims = new SydaRo[100];
						// Groups bitmap components by file name, listing each component once.
						var doc_swf = new Dictionary<string, List<SydaRo>>();

						// Bitmaps in the order their file_name attributes were read. Each BINFILE
						// block is paired with the next entry through doc_index, so this order
						// must match the order of the binary blocks. Bitmaps marked as external
						// links are removed, so they consume no block.
						var docs = new List<SydaRo>();
						var doc_files = new Dictionary<SydaRo, string>();
						// Index of the next bitmap in docs to receive a BINFILE block.
						int doc_index = 0;

						// Maps embedded file contents to the temp file already written for them
						// during this read. A Hashtable compares byte array keys by reference, so
						// lookups walk all keys and compare contents instead.
						var temp_files = new Hashtable();

						// Components that will get a hidden switching-contact connector, with the
						// text to use as its designation. Filled from label and l1 lines while
						// reading, and topped up afterwards with empty texts.
						var labels = new Dictionary<SydaRo, string>();
						// Second-channel label texts from l2 lines. They are used for the B
						// connector of two-channel amplifiers.
						var labels2 = new Dictionary<SydaRo, string>();

						// All objects and connectors, in the order their header lines appear.
						// Group, destination, caption, gate, CON and DG lines name objects by
						// their position here. obj_count is the number of filled slots, and the
						// array doubles when full.
						FTObject[] dxf_objs = new FTObject[100];
						// Label offsets for X and Y, keyed by component ID, a period and the
						// connector ident. Values from con_descr lines are stored first.
						// Knowledge-base offset lists later add to them or fill gaps, and the
						// result moves the generated label texts.
						var offsets_x = new Dictionary<string, int>();
						var offsets_y = new Dictionary<string, int>();

						int obj_count = 0;
						// Thickness read from a diagram's THICKNESS line, keyed by its diagram
						// data. Every curve entry later built for that diagram from a DG line
						// takes this thickness.
						var diag_thickness = new Dictionary<FTCircuit._c16c_, double>();

						try {
							// The reader is created once and passed to every line read, so the
							// stream position advances only through these calls.
							BinaryReader reader = new BinaryReader(fs);

							// The stream must start with one of three signatures, tried from
							// newest to oldest. The position is rewound before each retry so every
							// probe starts at the first byte. If none matches, the reader and
							// stream are closed and null is returned.
							if (!_f3e6d_(reader, "Schaltkreis4", false)) {
								fs.Position = 0;

								if (!_f3e6d_(reader, "Schaltkreis2", false)) {
									fs.Position = 0;

									if (!(_f3e6d_(reader, "Schaltkreis", false))) {
										reader.Close();
										fs.Close();
										return null;
									}
								}
							}

							// After the signature check the stream goes back to the start, so the
							// line loop also reads the signature line; no keyword handler acts on
							// it.
							fs.Seek(0, SeekOrigin.Begin);

							// Parsing state. Attribute lines that start with a space apply to
							// whichever of cur_comp or cur_conn was created last, because creating
							// one clears the other. Section markers clear all three. cur_ctrl_data
							// is the knowledge-base entry of the current component and is needed
							// for con_descr offsets.
							SydaRo cur_comp = null;
							FTConnector cur_conn = null;
							FTKB._c1d0_ cur_ctrl_data = null;
							// A parts list's A lines come in pairs. This holds the column name
							// from the first line until the second supplies its number.
							string attrib_name = null;
							// Line of the most recent CON pair, so that a following Style
							// attribute in the extras section can restyle it.
							FTLine con_line = null;
							// Layer number and primitive count of the symbol being collected. Both
							// go back to 0 at each SYM and ENDSYM.
							int sym_layer = 0;
							int shape_count = 0;
							// Four values read per component, where −1 means not yet read.
							// Whenever one arrives, all four go to _f3e7b_. A new object header
							// resets them, so values never carry over to the next component.
							double a_r = -1, a_k = -1, a_k_right = -1, a_r_left = -1;

							// Line reader for the file format. BReadFile is used with true to fill
							// the buffer with a zero-terminated text line, and with false to read
							// a given number of raw bytes.
							DWF3Z file_reader = new DWF3Z();
							// The line buffer is sized at five times the stream length.
							byte[] buffer = new byte[reader.BaseStream.Length * 5];

							// Each pass reads one line, passing 100000 and true. The loop ends
							// when the reader reports zero or less, and everything built so far
							// goes to the passes after the loop.
							while (file_reader.BReadFile(buffer, 100000, reader, true) > 0) {
								// When fewer than 100 free slots remain, the scratch array is
								// replaced by a copy with room for shape_count + 5000 entries. For
								// example, at 19900 primitives the new array holds 24900.
								if (shape_count >= shapes.Length - 100) {
									SydaRo.ComponentGraphics._c1a4_._s2a_[] grown = new SydaRo.ComponentGraphics._c1a4_._s2a_[shape_count + 5000];
									shapes.CopyTo(grown, 0);
									shapes = grown;
								}

								// The line ends at the first zero byte, which the reader writes as
								// a terminator.
								int line_len = 0;
								for (; buffer[line_len] != 0; line_len++)
									;
								string line_str = encoding.GetString(buffer, 0, line_len);

								// Empty lines fall through with no effect.
								if (line_str.Length >= 1) {
									// Fields are split on single spaces. An attribute line such as
									// " S layer I 3" gives an empty first field, then "S", the
									// key, a type letter and the value. Text values containing
									// spaces are rejoined from field 4 onward where needed.
									string[] parts = line_str.Split(' ');

									// After COMPRESS, the reader gets one call with a null buffer
									// and zero length before the next line is read. The flag stops
									// BEGINSYM from making the same call again.
									if (parts[0] == "COMPRESS") {
										compressed = true;
										file_reader.BReadFile(null, 0, reader, false);
									}
									else {
										// A preview block is skipped. After the byte count in the
										// keyword line, four bytes and then that many bytes of
										// image data are read and dropped. The following line must
										// be ENDPREVIEW to enter the object section. A count of
										// zero reads nothing, leaves the section as Preview and
										// lets the line fall through.
										if (parts[0] == "PREVIEW") {
											section = BLOCK.Preview;
											int preview_size = Int32.Parse(parts[1]);

											if (preview_size > 0) {
												file_reader.BReadFile(buffer, 4, reader, false);
												byte[] preview_data = new byte[preview_size];
												file_reader.BReadFile(preview_data, preview_size, reader, false);
												file_reader.BReadFile(buffer, 4000, reader, true);
												line_len = 0;
												for (; buffer[line_len] != 0; line_len++)
													;
												line_str = cur_str.GetString(buffer, 0, line_len);
												if (line_str == "ENDPREVIEW")
													section = BLOCK.Objects;
												// The end line has already been consumed, so the
												// rest of the loop is skipped; otherwise it would be
												// parsed as an object line.
												continue;
											}
										}
										else if (parts[0] == "COPREVIEW") {
											section = BLOCK.Preview;
											int preview_size = Int32.Parse(parts[1]);

											if (preview_size > 0) {
												file_reader.BReadFile(buffer, 4, reader, false);
												byte[] preview_data = new byte[preview_size];
												file_reader.BReadFile(preview_data, preview_size, reader, false);
												file_reader.BReadFile(buffer, 4000, reader, true);
												line_len = 0;
												for (; buffer[line_len] != 0; line_len++)
													;
												line_str = cur_str.GetString(buffer, 0, line_len);
												if (line_str == "ENDCOPREVIEW")
													section = BLOCK.Objects;
												continue;
											}
										}
										else if (parts[0] == "DESCR1") {
											circ_props.descr1 = line_str.Substring(7);
										}
										else if (parts[0] == "DESCR2") {
											circ_props.descr2 = line_str.Substring(7);
										}
										else if (parts[0] == "DESCR3") {
											circ_props.descr3 = line_str.Substring(7);
										}
										else if (parts[0] == "WBT") {
											// An unparsable WBT value falls back to WBT_NONE, and
											// a line with no value leaves the mode unchanged. A
											// mode other than WBT_NONE later brings text and
											// bitmaps forward.
											if (parts.Length > 1) {
												try { paper_format._f3444_ = (_f343f_)Int32.Parse(parts[1]); }
												catch {
													paper_format._f3444_ = _f343f_.WBT_NONE;
												}
											}
										}
										else if (parts[0] == "PAPER_SIZE") {
											// Field 2 is a flag, fields 3 and 4 are width and
											// height, and field 5 is a unit flag. With unit flag
											// 0, the size switches to inches and both values are
											// divided by ten, so 85 and 110 become 8.5 and 11.
											// Otherwise millimetres are kept as read.
											if (parts.Length > 5) {
												paper_format._f3442_ = Int32.Parse(parts[2]) != 0;
												paper_format._f1d4d_ = Double.Parse(parts[3]);
												paper_format._f3441_ = Double.Parse(parts[4]);

												if (Int32.Parse(parts[5]) == 0) {
													paper_format.unit = FTUnitLength.Unit_in;
													paper_format._f1d4d_ /= 10;
													paper_format._f3441_ /= 10;
												}
											}
										}
										else if (parts[0] == "EXT") {
											// EXT starts the object section and drops any current
											// object, so its attributes cannot spill onto the next
											// one.
											section = BLOCK.Objects;
											cur_comp = null;
											cur_ctrl_data = null;
											cur_conn = null;
										}
										else if (parts[0] == "LAYER" && parts.Length > 2) {
											// File layers are numbered from 0 and stored one
											// higher, so only file layers 0 to 7 are kept, in
											// slots 1 to 8. The caller's array therefore needs at
											// least nine slots. The name is the rest of the line
											// rejoined with spaces, and parse errors are ignored.
											try {
												int layer_index = Int32.Parse(parts[1]) + 1;
												if (layer_index > 0 && layer_index <= 8) {
													string layer_desc = parts[2];
													for (int i = 3; i < parts.Length; i++) {
														layer_desc += ' ' + parts[i];
													}
													layers[layer_index] = new FTCircuit._c161_();
													layers[layer_index].name = layer_desc;
												}
											}
											catch { }
										}
										else if (parts[0] == "LAYERFLAGS" && parts.Length > 2) {
											// Bit n − 1 of each mask belongs to layer n. For
											// example, visible mask 5 (binary 101) shows layers 1
											// and 3 and hides layers 2 and 4 to 8. Missing layer
											// entries are created first.
											int visible_flags = Int32.Parse(parts[1]);
											int edit_flags = Int32.Parse(parts[2]);
											for (int layer_no = 1; layer_no <= 8; layer_no++) {
												if (layers[layer_no] == null)
													layers[layer_no] = new FTCircuit._c161_();

												layers[layer_no].visible = (visible_flags & (1 << (layer_no - 1))) != 0;
												layers[layer_no].editable = (edit_flags & (1 << (layer_no - 1))) != 0;
											}
										}
										else if (parts[0] == "LAYERPENS" && parts.Length > 1) {
											// Exactly eight pen values joined by "*" are expected.
											// Each is halved and raised to at least pen_width, so
											// 7 becomes 3.5. A different count leaves the pens
											// unchanged.
											string[] pens = parts[1].Split('*');

											if (pens.Length == 8) {
												for (int layer_no = 1; layer_no <= 8; layer_no++) {
													if (layers[layer_no] == null)
														layers[layer_no] = new FTCircuit._c161_();

													layers[layer_no]._fee0_ = Int32.Parse(pens[layer_no - 1]) / 2f;

													if (layers[layer_no]._fee0_ < pen_width)
														layers[layer_no]._fee0_ = pen_width;
												}
											}
										}
										else if (parts[0] == "BEGINSYM") {
											// The reader gets its null-buffer call here unless it
											// already had one or _f3e69_ equals 1. The symbol
											// section follows, and the current object is dropped.
											if (!compressed && _f3e69_ != 1) {
												file_reader.BReadFile(null, 0, reader, false);
												compressed = true;
											}

											section = BLOCK.Symbols;
											cur_comp = null;
											cur_ctrl_data = null;
											cur_conn = null;
										}
										else if (parts[0] == "BEGINDSD") {
											// Dimension blocks are captured as raw lines, one list
											// per component.
											section = BLOCK.Dimensions;
											cur_comp = null;
											cur_ctrl_data = null;
											cur_conn = null;
										}
										else if (parts[0] == "BEGINBIN") {
											// Binary blocks carry the embedded files for bitmaps.
											section = BLOCK.Binary;
											cur_comp = null;
											cur_ctrl_data = null;
											cur_conn = null;
										}
										else if (line_str.StartsWith("0 0 0 # 0 0")) {
											// This literal line prefix starts the extras section.
											// There, gates and connections between already created
											// objects are read.
											section = BLOCK.Extras;
											cur_comp = null;
											cur_ctrl_data = null;
											cur_conn = null;
										}
										else if (section != BLOCK.Objects && line_str.StartsWith("DXF") && parts.Length > 8 && parts[1].StartsWith("O")) { //DXF O00 10240 10240 1786880 172032 0 0 0
											// A DXF header line with an O field and at least nine
											// fields, seen outside the object section, also starts
											// that section before being parsed as an object.
											section = BLOCK.Objects;
											cur_comp = null;
											cur_ctrl_data = null;
											cur_conn = null;
										}

										// Only the object section parses attribute, reference and
										// object header lines. The other sections are handled
										// after this block.
										if (section == BLOCK.Objects) {
											// Lines starting with a space belong to the object or
											// connector created last.
											if (line_str[0] == ' ') {
												// S lines need at least five fields. The checks here
												// run first for any object type, and most of them
												// fall through to the type-specific handling below.
												if (parts[1] == "S" && parts.Length >= 5) {
													if (cur_comp != null) {
														// The key is kept in its own variable because the
														// F_var_ex and profile_x handling below overwrites
														// parts.
														string attr_key = parts[2];

														// Layer numbers below 0 are clamped to 0, and
														// unparsable ones are ignored. The continue keeps
														// layer lines out of the parameter mapping that
														// would otherwise follow.
														if (attr_key.Equals("layer")) {
															try {
																int layer_no = Int32.Parse(parts[4]);

																if (layer_no < 0)
																	layer_no = 0;

																cur_comp.GraphProps.layer = layer_no;
															}
															catch { }

															continue;
														}
														else if (attr_key.StartsWith("IS_STATIC") && parts[3].Equals("B")) {
															// The three boolean flags accumulate as bits in
															// _f35b9_. A value other than T leaves them unset
															// rather than clearing them.
															if (parts[4].Equals("T"))
																cur_comp.GraphProps._f35b9_ |= SydaRo.ComponentGraphics._f35ae_.Static;
														}
														else if (attr_key.StartsWith("NO_ZOOM") && parts[3].Equals("B")) {
															if (parts[4].Equals("T"))
																cur_comp.GraphProps._f35b9_ |= SydaRo.ComponentGraphics._f35ae_.NoZoom;
														}
														else if (attr_key.StartsWith("NO_SCROLL") && parts[3].Equals("B")) {
															if (parts[4].Equals("T"))
																cur_comp.GraphProps._f35b9_ |= SydaRo.ComponentGraphics._f35ae_.NoScroll;
														}
														else if (attr_key.StartsWith("SNAP_LEFT") && parts[3].Equals("I")) {
															// Each snap margin becomes −1 when its value does
															// not parse.
															try { cur_comp.GraphProps.snap_left = Int32.Parse(parts[4]); }
															catch {
																cur_comp.GraphProps.snap_left = -1;
															}
														}
														else if (attr_key.StartsWith("SNAP_TOP") && parts[3].Equals("I")) {
															try { cur_comp.GraphProps.snap_top = Int32.Parse(parts[4]); }
															catch {
																cur_comp.GraphProps.snap_top = -1;
															}
														}
														else if (attr_key.StartsWith("SNAP_RIGHT") && parts[3].Equals("I")) {
															try { cur_comp.GraphProps.snap_right = Int32.Parse(parts[4]); }
															catch {
																cur_comp.GraphProps.snap_right = -1;
															}
														}
														else if (attr_key.StartsWith("SNAP_BOTTOM") && parts[3].Equals("I")) {
															try { cur_comp.GraphProps.snap_bottom = Int32.Parse(parts[4]); }
															catch { cur_comp.GraphProps.snap_bottom = -1; }
														}
														else if (attr_key.StartsWith("TOPMOST") && parts[3].Equals("B")) {
															// TOPMOST with T puts the object in the foreground
															// of the drawing order.
															if (parts[4].Equals("T"))
																cur_comp.GraphProps._f3448_ = SydaRo.ComponentGraphics.ZLocation.Foreground;
														}
														else if (attr_key.StartsWith("HREF") && parts[3].Equals("S")) {
															// The link target is the rest of the line after the
															// constant prefix. Only targets beginning with goto
															// become click handlers, and the handler list is
															// created on first use.
															string href = line_str.Substring(" S HREF S ".Length);

															if (href.StartsWith("goto")) {
																if (cur_comp.event_handlers == null)
																	cur_comp.event_handlers = new List<SydaRo._c1ad_>();

																SydaRo._c1ad_ handler = new SydaRo._c1ad_ { name = "click", action = href };
																cur_comp.event_handlers.Add(handler);
															}
														}

														// Components, dimension objects and groups go
														// through the named keys below. Then, whatever the
														// key, they go through the parameter mapping. Groups
														// are also marked with _f3919_.
														if (cur_comp._f33b4_ == FTObject.ObjectType.Component || cur_comp._f33b4_ == FTObject.ObjectType._e16d_ || cur_comp._f33b4_ == FTObject.ObjectType._e166_) {

															if (cur_comp._f33b4_ == FTObject.ObjectType._e166_)
																cur_comp._f3919_ = true;

															if (parts[2] == "dxf_prim_list") {
																// The array grows to twice its length plus the
																// index. A length of 100 and index 250 give 450
																// slots, enough for the index in one step.
																int prim_index = Int32.Parse(parts[4]);

																if (prim_index >= dxf_prims.Length) {
																	SydaRo[] array2 = new SydaRo[dxf_prims.Length * 2 + prim_index];
																	dxf_prims.CopyTo(array2, 0);
																	dxf_prims = array2;
																}

																dxf_prims[prim_index] = cur_comp;
															}
															else if (parts[2].StartsWith("dxf_prim_list")) {
																int prim_index = Int32.Parse(parts[4]);
																// The number after the prefix selects the table, so
																// dxf_prim_list3 stores into table 3. A new table
																// gets index + 100 slots, and an existing one grows
																// like the main table. Numbers outside 0 to 17 throw
																// and end the read with null.
																int list_no = Int32.Parse(parts[2].Substring("dxf_prim_list".Length));

																if (dxf_prim_lists2[list_no] == null)
																	dxf_prim_lists2[list_no] = new SydaRo[prim_index + 100];
																else if (prim_index >= dxf_prim_lists2[list_no].Length) {
																	SydaRo[] array2 = new SydaRo[dxf_prim_lists2[list_no].Length * 2 + prim_index];
																	dxf_prim_lists2[list_no].CopyTo(array2, 0);
																	dxf_prim_lists2[list_no] = array2;
																}

																dxf_prim_lists2[list_no][prim_index] = cur_comp;
															}
															else if (parts[2].Equals("part_nr")) {
																// An empty part number is ignored. Otherwise it is
																// stored on the component and also as an attribute
																// under the name produced by _f33ce_.
																string part_nr = parts[4];

																if (part_nr.Length > 0) {
																	cur_comp.DKI.part_nr = part_nr;
																	cur_comp.SetAttribute(SharedResources._f33ce_(FTConst._f3f3a_, SharedResources._f33b1_, false), part_nr, "");
																}
															}
															else if (parts[2].Equals("dsd_prim_list")) {
																// Besides indexing the component for the DSD
																// section, this changes its type to a dimension
																// object, which routes its later attributes to this
																// same branch.
																int prim_index = Int32.Parse(parts[4]);

																if (prim_index >= dsd_prims.Length) {
																	SydaRo[] array2 = new SydaRo[dsd_prims.Length * 2 + prim_index];
																	dsd_prims.CopyTo(array2, 0);
																	dsd_prims = array2;
																}

																dsd_prims[prim_index] = cur_comp;
																cur_comp._f33b4_ = FTObject.ObjectType._e16d_;
															}
															else if (parts[2].Equals("sym_name")) {
																// Stores the symbol name read from the value field.
																string sym_name = parts[4];

																cur_comp.DKI.sym_name = sym_name;
															}
															else if (parts[2].Equals("description")) {
																// The text after the 17-character prefix " S
																// description S " is taken whole, keeping its
																// spaces, and passed through _f3e73_ with the
																// program language.
																string description = line_str.Substring(17);

																description = _f3e73_(description, SharedResources.language_program);

																cur_comp.DKI.description = description;
															}
															else if (parts[2].Equals("enum")) {
																// The 10-character prefix " S enum S " is dropped to
																// get the designation. Components flagged _f390a_ or
																// _f390d_ keep the designation they already have.
																if (line_str.Length > 10) {
																	string designation = line_str.Substring(10);

																	if (designation.Length > 0 && !cur_comp._f390a_ && !cur_comp._f390d_)
																		cur_comp.designation = designation;
																}
															}
															else if (parts[2].Equals("not_in_partslist")) {
																// The parts-list flag is the inverse of the stored
																// value: T means not in the parts list.
																cur_comp._f1183_ = !(parts[4].Equals("T"));
															}
															else if (parts[2].Equals("SWITCH_TYPE")) {
																// A numeric switch type is copied to the switch-type
																// parameter; other text is ignored.
																int switch_type;
																if (Int32.TryParse(parts[4], out switch_type)) {
																	cur_comp._f32fc_._f38e8_("switch-type", switch_type);
																}
															}
															else if (parts[2].Equals("label")) {
																// For REF1 and REF2, the label goes to the reference
																// group and to its second text. That text sits at
																// index 2 because the group was built with the
																// reference at 0 and two texts after it. Other
																// components, except those flagged _f390a_ or
																// _f390d_, are queued in labels for a contact
																// connector.
																if (cur_comp._f33b3_ != null) {
																	if (cur_comp._f33b3_ == "REF1" || cur_comp._f33b3_ == "REF2") {
																		if (cur_comp.GroupParent != null) {
																			cur_comp.GroupParent._f354a_ = parts[4];
																			SydaRo label_text = cur_comp.GroupParent.group_members[2];
																			if (label_text._f33b4_ == FTObject.ObjectType.Text && label_text.GraphProps.text_box != null) {
																				label_text.GraphProps.text_box._f2e86_ = new string[] { parts[4] }; //FDCTRL-216
																			}
																		}
																	}
																	else if (!cur_comp._f390d_ && !cur_comp._f390a_) {
																		labels.Add(cur_comp, parts[4]);
																	}
																}
															}
															else if (parts[2].Equals("l1")) {
																// Amplifier label texts: l1 goes into labels for
																// both one- and two-channel types, and l2 goes into
																// labels2 only for two channels.
																if (cur_comp._f33b3_ != null && (cur_comp._f33b3_ == "PropAmplifier1Ch" || cur_comp._f33b3_ == "PropAmplifier2Ch")) {
																	labels.Add(cur_comp, parts[4]);
																}
															}
															else if (parts[2].Equals("l2")) {
																if (cur_comp._f33b3_ != null && cur_comp._f33b3_ == "PropAmplifier2Ch") {
																	labels2.Add(cur_comp, parts[4]);
																}
															}
															else if (parts[2].Equals("REF_TEXT")) {
																// REF_TEXT fills the first text of the reference
																// group, at index 1, with the rest of the line
																// rejoined.
																if (cur_comp._f33b3_ != null && (cur_comp._f33b3_ == "REF1" || cur_comp._f33b3_ == "REF2")) {
																	if (cur_comp.GroupParent != null) {
																		SydaRo ref_comp = cur_comp.GroupParent.group_members[1];
																		if (ref_comp._f33b4_ == FTObject.ObjectType.Text && ref_comp.GraphProps.text_box != null) {
																			string ref_text = parts[4];
																			for (int i = 5; i < parts.Length; ++i) {
																				ref_text += " " + parts[i];
																			}
																			ref_comp.GraphProps.text_box._f2e86_ = new string[] { ref_text }; //FDCTRL-216
																		}
																	}
																}
															}
															else if (parts[2].Equals("SHOW_BACK_REF") && parts[4] == "T") {
																// SHOW_BACK_REF with T sets _f354b_ on the group
																// that owns a REF1 or REF2 object.
																if (cur_comp._f33b3_ != null) {
																	if (cur_comp._f33b3_ == "REF1" || cur_comp._f33b3_ == "REF2") {
																		if (cur_comp.GroupParent != null) {
																			cur_comp.GroupParent._f354b_ = true;
																		}
																	}
																}
															}

															// Empty keys, as produced by a doubled space after
															// S, stop here before the parameter lookup.
															if (string.IsNullOrEmpty(attr_key))
																continue;

															// The key is looked up as a parameter of the
															// component's model. A match is converted according
															// to its type. Otherwise the key is handled as one
															// of the special keys or stored as a slot.
															FTKB._c1d0_._c1fe_ param = cur_comp._f32fc_._f14a6_(attr_key);

															if (param != null) {
																if (param is FTKB._c1d0_.FTParameterReal) {
																	double real_val;
																	// Real values that don't parse with the period
																	// format are skipped. A parameter factor other than
																	// 1 scales the file value, so a factor of 0.001
																	// turns 2500 into 2.5.
																	if (!double.TryParse(parts[4], System.Globalization.NumberStyles.Float, number_format, out real_val))
																		continue;

																	if (param._f3d19_ != 1)
																		real_val *= param._f3d19_;

																	param.SetValue(real_val, null);
																}
																else if (param is FTKB._c1d0_.FTParameterInt) {
																	int int_val;
																	// A value-mapping table on the parameter is checked
																	// before numeric parsing, so symbolic values can map
																	// to stored integers.
																	if (param.mo_value_mapping != null && param.mo_value_mapping.ContainsKey(parts[4])) {
																		param.SetValue(param.mo_value_mapping[parts[4]], null);
																	}
																	else if (Int32.TryParse(parts[4], out int_val)) {
																		// For grafcet actions, mod_flag carries two display
																		// bits and a kind. Bits 4096 and 8192 switch on the
																		// condition and allocation descriptions. Then the
																		// first set bit in the order 1, 2, 4, 8, 64 picks 6,
																		// 2, 3, 5 or 1, and none gives 0. For example, 4097
																		// turns on the condition description and stores 6;
																		// 10 has bits 2 and 8 and stores 2.
																		if (attr_key == "mod_flag" && cur_comp.IsGrafcetAction) {
																			if ((int_val & 4096) == 4096) {
																				cur_comp._f32fc_._f38e8_("show-cond-descr", true);
																			}
																			if ((int_val & 8192) == 8192) {
																				cur_comp._f32fc_._f38e8_("show-alloc-descr", true);
																			}
																			if ((int_val & 1) != 0) {
																				int_val = 6;
																			}
																			else if ((int_val & 2) != 0) {
																				int_val = 2;
																			}
																			else if ((int_val & 4) != 0) {
																				int_val = 3;
																			}
																			else if ((int_val & 8) != 0) {
																				int_val = 5;
																			}
																			else if ((int_val & 64) != 0) {
																				int_val = 1;
																			}
																			else {
																				int_val = 0;
																			}
																		}

																		param.SetValue(int_val, null);
																	}
																}
																else if (param is FTKB._c1d0_.FTParameterBool) {
																	// For booleans, mod_flag counts only on grafcet
																	// transitions, where bit 4096 gives the value. An
																	// I-typed value is true unless it is "0". Any other
																	// value is true when it starts with T, in any case.
																	if (attr_key == "mod_flag") {
																		int flag_val;
																		if (cur_comp.IsGrafcetTransition && Int32.TryParse(parts[4], out flag_val)) {
																			param.SetValue((flag_val & 4096) == 4096);
																		}
																	}
																	else if (parts[3].ToUpper() == "I")
																		param.SetValue(parts[4] != "0");
																	else
																		param.SetValue(parts[4].ToUpper().StartsWith("T"));
																}
																else if (param is FTKB._c1d0_.FTParameterString) {
																	string param_as_str_mo = "";
																	string str_val = parts[4];
																	// String values take the rest of the line, so text
																	// containing spaces survives the split.
																	for (int i = 5; i < parts.Length; ++i) {
																		str_val += " " + parts[i];
																	}
																	if (param.Name == "F_var_ex") {
																		// F_var_ex holds semicolon-separated "x y" pairs.
																		// Each valid pair is divided by 100 and written into
																		// a brace list, so "100 200;300 400" becomes
																		// "{1,2,3,4}". Invalid pairs are skipped, and an
																		// empty result gives "{}". The same string is then
																		// copied to F_var_re.
																		parts = str_val.Split(';');
																		str_val = "{";
																		for (int i = 0; i < parts.Length; ++i) {
																			string[] pt = parts[i].Split(' ');
																			double pt_x, pt_y;
																			if (pt.Length == 2 && double.TryParse(pt[0], System.Globalization.NumberStyles.Float, number_format, out pt_x) && double.TryParse(pt[1], System.Globalization.NumberStyles.Float, number_format, out pt_y)) {
																				str_val += (pt_x / 100.0).ToString(number_format) + "," + (pt_y / 100.0).ToString(number_format) + ",";
																			}
																		}
																		str_val = str_val.TrimEnd(',') + "}";
																	}
																	else if (param.Name == "profile_x") {
																		// profile_x pairs are split into two lists: x values
																		// go here and y values into profile_y, each divided
																		// by 100. For example, "0 50;200 75" gives "{0,2}"
																		// and "{0.5,0.75}".
																		parts = str_val.Split(';');
																		str_val = "{";
																		param_as_str_mo = "{";
																		for (int i = 0; i < parts.Length; ++i) {
																			string[] pt = parts[i].Split(' ');
																			double pt_x, pt_y;
																			if (pt.Length == 2 && double.TryParse(pt[0], System.Globalization.NumberStyles.Float, number_format, out pt_x) && double.TryParse(pt[1], System.Globalization.NumberStyles.Float, number_format, out pt_y)) {
																				str_val += (pt_x / 100.0).ToString(number_format) + ",";
																				param_as_str_mo += (pt_y / 100.0).ToString(number_format) + ",";
																			}
																		}
																		str_val = str_val.TrimEnd(',') + "}";
																		param_as_str_mo = param_as_str_mo.TrimEnd(',') + "}";
																	}
																	else if (attr_key == "mod_flag" && cur_comp.IsGrafcetStep) {
																		// For grafcet steps, the numeric mod_flag becomes a
																		// space-separated list of words, one per set bit
																		// among 1, 16, 32, 256, 512 and 1024. For example,
																		// 17 gives "initial enclosing". A value that isn't a
																		// number is kept as text.
																		int flags;
																		if (Int32.TryParse(str_val, out flags)) {
																			str_val = "";
																			if ((flags & 1) != 0)
																				str_val += "initial ";
																			if ((flags & 16) != 0)
																				str_val += "enclosing ";
																			if ((flags & 32) != 0)
																				str_val += "macro ";
																			if ((flags & 256) != 0)
																				str_val += "mentry ";
																			if ((flags & 512) != 0)
																				str_val += "mexit ";
																			if ((flags & 1024) != 0)
																				str_val += "alink ";
																			str_val = str_val.TrimEnd();
																		}
																	}

																	param.SetValue(str_val);

																	// The derived partner values are written after the
																	// main parameter, so both hold the converted lists.
																	if (param.Name == "F_var_ex") {
																		cur_comp._f32fc_._f38e8_("F_var_re", str_val);
																	}
																	else if (param.Name == "profile_x") {
																		cur_comp._f32fc_._f38e8_("profile_y", param_as_str_mo);
																	}
																}
															}
															else if (attr_key == "A_R") {
																// A_R, A_K, A_K_RIGHT and A_R_LEFT are kept across
																// lines of the same component. After each one
																// arrives, all four go to _f3e7b_, with −1 for those
																// not yet read. Unparsable values are skipped.
																double a_val;
																if (!double.TryParse(parts[4], System.Globalization.NumberStyles.Float, number_format, out a_val))
																	continue;
																a_r = a_val;
																_f3e7b_(cur_comp, a_k, a_r, a_k_right, a_r_left);
															}
															else if (attr_key == "A_K") {
																double a_val;
																if (!double.TryParse(parts[4], System.Globalization.NumberStyles.Float, number_format, out a_val))
																	continue;
																a_k = a_val;
																_f3e7b_(cur_comp, a_k, a_r, a_k_right, a_r_left);
															}
															else if (attr_key == "A_K_RIGHT") {
																double a_val;
																if (!double.TryParse(parts[4], System.Globalization.NumberStyles.Float, number_format, out a_val))
																	continue;
																a_k_right = a_val;
																_f3e7b_(cur_comp, a_k, a_r, a_k_right, a_r_left);
															}
															else if (attr_key == "A_R_LEFT") {
																double a_val;
																if (!double.TryParse(parts[4], System.Globalization.NumberStyles.Float, number_format, out a_val))
																	continue;
																a_r_left = a_val;
																_f3e7b_(cur_comp, a_k, a_r, a_k_right, a_r_left);
															}
															else if (attr_key == "MoName") {
																// Listed cylinder model names are mapped to the
																// configurable cylinder model, with connector_left
																// and connector_right set to match. Pneumatic names
																// are compared after replacing FS4 with Actuator. A
																// model name the knowledge base doesn't know leaves
																// MoName as it was.
																string mo_name = parts[4];

																if (mo_name == "Hyd.Actuator.CylinderSA_SR") {
																	cur_comp._f32fc_._f38e8_("connector_left", true);
																	cur_comp._f32fc_._f38e8_("connector_right", false);
																	mo_name = "Hyd.Actuator.CYL_CONF";
																}
																else if (mo_name == "Hyd.Actuator.CylinderSA_SE") {
																	cur_comp._f32fc_._f38e8_("connector_left", false);
																	cur_comp._f32fc_._f38e8_("connector_right", true);
																	mo_name = "Hyd.Actuator.CYL_CONF";
																}
																else if (mo_name == "Hyd.Actuator.CylinderDA") {
																	cur_comp._f32fc_._f38e8_("connector_left", true);
																	cur_comp._f32fc_._f38e8_("connector_right", true);
																	mo_name = "Hyd.Actuator.CYL_CONF";
																}
																else if (mo_name.Replace("FS4", "Actuator") == "Pneu.Actuator.CylinderSA_SR") {
																	cur_comp._f32fc_._f38e8_("connector_left", true);
																	cur_comp._f32fc_._f38e8_("connector_right", false);
																	mo_name = "Pneu.Actuator.CYL_CONF";
																}
																else if (mo_name.Replace("FS4", "Actuator") == "Pneu.Actuator.CylinderSA_SE") {
																	cur_comp._f32fc_._f38e8_("connector_left", false);
																	cur_comp._f32fc_._f38e8_("connector_right", true);
																	mo_name = "Pneu.Actuator.CYL_CONF";
																}
																else if (mo_name.Replace("FS4", "Actuator") == "Pneu.Actuator.CylinderDA") {
																	cur_comp._f32fc_._f38e8_("connector_left", true);
																	cur_comp._f32fc_._f38e8_("connector_right", true);
																	mo_name = "Pneu.Actuator.CYL_CONF";
																}

																if (Kb._f3d9f_(mo_name) == null)
																	continue;

																cur_comp._f32fc_.MoName = mo_name;
															}
															else {
																// Any other key is kept as a text slot holding the
																// rest of the line. The first value for a key wins,
																// and later duplicates are ignored.
																if (cur_comp.Slots == null)
																	cur_comp.Slots = new Dictionary<string, string>();

																if (!cur_comp.Slots.ContainsKey(attr_key)) {
																	string slot_val = parts[4];
																	for (int i = 5; i < parts.Length; i++)
																		slot_val += ' ' + parts[i];

																	cur_comp.Slots.Add(attr_key, slot_val);
																}

																if (attr_key == "graph_type" && parts[3] == "I") {
																	// graph_type draws a default symbol around the
																	// centre. Type 3 gives a vertical and a horizontal
																	// line through the centre, 4 gives the top and
																	// bottom edges, and any other value gives a
																	// rectangle the size of the component. Coordinates
																	// run from −extent/2 to +extent/2 because layer
																	// primitives are centre-relative.
																	int graph_type = Int32.Parse(parts[4]);

																	if (graph_type == 3) {
																		// closed(default)
																		shapes[0] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
																		shapes[0].AddLine(
																			new PointD(0, -cur_comp.GraphProps.extent.Height / 2),
																			new PointD(0, +cur_comp.GraphProps.extent.Height / 2),
																			SharedResources._f31e3_,
																			Color.Black,
																			LineStyle.STY_STDLINE,
																			LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

																		shapes[1] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
																		shapes[1].AddLine(
																			new PointD(-cur_comp.GraphProps.extent.Width / 2, 0),
																			new PointD(+cur_comp.GraphProps.extent.Width / 2, 0),
																			SharedResources._f31e3_,
																			Color.Black,
																			LineStyle.STY_STDLINE,
																			LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

																		cur_comp.GraphProps._f35da_(shapes, 0, 2);
																	}
																	else if (graph_type == 4) {
																		// open(default1)
																		shapes[0] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
																		shapes[0].AddLine(
																			new PointD(-cur_comp.GraphProps.extent.Width / 2, cur_comp.GraphProps.extent.Height / 2),
																			new PointD(cur_comp.GraphProps.extent.Width / 2, cur_comp.GraphProps.extent.Height / 2),
																			SharedResources._f31e3_,
																			Color.Black,
																			LineStyle.STY_STDLINE,
																			LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

																		shapes[1] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
																		shapes[1].AddLine(
																			new PointD(-cur_comp.GraphProps.extent.Width / 2, -cur_comp.GraphProps.extent.Height / 2),
																			new PointD(cur_comp.GraphProps.extent.Width / 2, -cur_comp.GraphProps.extent.Height / 2),
																			SharedResources._f31e3_,
																			Color.Black,
																			LineStyle.STY_STDLINE,
																			LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

																		cur_comp.GraphProps._f35da_(shapes, 0, 2);
																	}
																	else {
																		shapes[0] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
																		shapes[0]._f34ee_(
																			new RectangleD(new PointD(-cur_comp.GraphProps.extent.Width / 2, -cur_comp.GraphProps.extent.Height / 2), cur_comp.GraphProps.extent.Width, cur_comp.GraphProps.extent.Height),
																			SharedResources._f31e3_,
																			Color.Black,
																			Color.Transparent,
																			LineStyle.STY_STDLINE);

																		cur_comp.GraphProps._f35da_(shapes, 0, 1);
																	}

																	// The graph type is appended to the object name, so
																	// a name X with type 4 becomes X_4. The
																	// knowledge-base entry for that name, if any,
																	// replaces the model name and parameters; without
																	// one, processing of the line ends here.
																	cur_comp._f33b3_ = cur_comp._f33b3_ + "_" + graph_type;

																	cur_ctrl_data = Kb._f3dae_(cur_comp._f33b3_);

																	if (cur_ctrl_data == null)
																		continue;

																	cur_comp._f32fc_.MoName = cur_ctrl_data._f1f54_;

																	if (cur_ctrl_data != null)
																		cur_comp._f32fc_.Parameter = cur_ctrl_data.CopyParamList();
																}
															}
														}
														else if (cur_comp._f33b4_ == FTObject.ObjectType.Text) {
															// Text objects get a text box on first use,
															// vertically centred. Every attribute line resets
															// _f3484_, and any failure inside is ignored for
															// that line.
															try {
																if (cur_comp.GraphProps.text_box == null) {
																	cur_comp.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox();
																	cur_comp.GraphProps.text_box._f349a_ = SydaRo.ComponentGraphics._f343d_.Center;
																}

																cur_comp.GraphProps.text_box._f3484_ = false;

																// The text after the constant prefix is split on "|"
																// into lines. RTF text stays one string because it
																// may hold line breaks itself. With a WBT mode set,
																// plain text is moved to the foreground.
																if (parts[2].StartsWith("text") && parts[3].Equals("S")) {
																	if (cur_comp._f33b3_ == "RTF_TEXT") { // RTF text may contain line breaks
																		cur_comp.GraphProps.text_box._f2e86_ = new string[] { line_str.Substring(" S text S ".Length) };
																	}
																	else {
																		try {
																			cur_comp.GraphProps.text_box._f2e86_ = line_str.Substring(" S text S ".Length).Split('|');
																		}
																		catch {
																			cur_comp.GraphProps.text_box._f2e86_ = new string[] { "?" };
																		}

																		if (paper_format._f3444_ != _f343f_.WBT_NONE)
																			cur_comp.GraphProps._f3448_ = SydaRo.ComponentGraphics.ZLocation.Foreground;
																	}
																}
																else if (parts[2].StartsWith("height") && parts[3].Equals("I")) {
																	try {
																		// Heights are scaled by 0.625 and 0.96 and
																		// truncated, so 20 gives 12. Unparsable values give
																		// 10.
																		cur_comp.GraphProps.text_box.height = (int)(Double.Parse(parts[4]) * 0.625 * 0.96);
																	}
																	catch {
																		cur_comp.GraphProps.text_box.height = 10;
																	}
																}
																else if (parts[2].StartsWith("alignment") && parts[3].Equals("I")) {
																	try {
																		// The alignment code is cast to ADJUSTMENTTYPE and
																		// passed to _f3624_; bad codes are ignored.
																		cur_comp.GraphProps.text_box._f3624_((ADJUSTMENTTYPE)Int32.Parse(parts[4]));
																	}
																	catch { }
																}
																else if (parts[2].StartsWith("color") && parts[3].Equals("I")) {
																	// Colours are integers converted by _f3e66_, the
																	// same conversion used for all colours in the file.
																	try {
																		cur_comp.GraphProps.text_box.color = _f3e66_(Int32.Parse(parts[4]));
																	}
																	catch { }
																}
																else if (parts[2].Equals("text_frame")) {
																	// text_frame T draws a rectangular frame; any other
																	// value removes it.
																	cur_comp.GraphProps.text_box._f2c36_ = parts[4].Equals("T") ? SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Rect : SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None;
																}
																else if (parts[2].Equals("not_in_partslist")) {
																	cur_comp._f1183_ = !(parts[4].Equals("T"));
																}
																else if (parts[2].Equals("font_name")) {
																	try {
																		// The font name is everything after its constant
																		// prefix, so names with spaces stay whole.
																		cur_comp.GraphProps.text_box.font_name = line_str.Substring(" S font_name S ".Length);
																	}
																	catch { }
																}
																else if (parts[2].Equals("style")) {
																	try {
																		// Style bits are 2 bold, 4 italic, 8 underline and
																		// 16 strikeout, so 6 adds bold and italic. Bits are
																		// added to the existing style, never removed.
																		int style_flags = Int32.Parse(parts[4]);

																		if ((style_flags & 2) == 2)
																			cur_comp.GraphProps.text_box._f243_ |= System.Drawing.FontStyle.Bold;
																		if ((style_flags & 4) == 4)
																			cur_comp.GraphProps.text_box._f243_ |= System.Drawing.FontStyle.Italic;
																		if ((style_flags & 8) == 8)
																			cur_comp.GraphProps.text_box._f243_ |= System.Drawing.FontStyle.Underline;
																		if ((style_flags & 16) == 16)
																			cur_comp.GraphProps.text_box._f243_ |= System.Drawing.FontStyle.Strikeout;
																	}
																	catch { }
																}
															}
															catch { }
														}
														else if (cur_comp._f33b4_ == FTObject.ObjectType.Bitmap) {
															// A bitmap's file name, rejoined from field 4 on,
															// queues the bitmap in docs for the next BINFILE
															// block and groups it in doc_swf by name.
															if (attr_key.StartsWith("file_name") && parts[3].Equals("S")) {
																string file_name = parts[4];

																for (int i = 5; i < parts.Length; i++)
																	file_name += " " + parts[i];

																docs.Add(cur_comp);
																doc_files.Add(cur_comp, file_name);

																if (!doc_swf.ContainsKey(file_name))
																	doc_swf.Add(file_name, new List<SydaRo>() { cur_comp });
																else {
																	List<SydaRo> swf_comps = doc_swf[file_name];

																	if (!swf_comps.Contains(cur_comp))
																		swf_comps.Add(cur_comp);
																}
															}
															else if (attr_key.StartsWith("BACKGROUND") && parts[3].Equals("B")) {
																// BACKGROUND with T sends the bitmap behind the
																// drawing. The exception is when a WBT mode is
																// active and the bitmap is at most 30 wide and 30
																// high; then it stays in front.
																if (parts[4].Equals("T") && (paper_format._f3444_ == _f343f_.WBT_NONE || cur_comp.GraphProps.extent.Width > 30 || cur_comp.GraphProps.extent.Height > 30))
																	cur_comp.GraphProps._f3448_ = SydaRo.ComponentGraphics.ZLocation.Background;
															}
															else if (attr_key.StartsWith("EXT_LINK") && parts[3].Equals("B")) {
																// External links must follow the file_name line of
																// the same bitmap. The file is linked through
																// _f3e79_ without a temp file, and the bitmap leaves
																// docs so the BINFILE pairing skips it.
																if (parts[4].Equals("T") && docs.Contains(cur_comp) && doc_files.ContainsKey(cur_comp)) {
																	// this bitmap is an external document
																	_f3e79_(doc_files[cur_comp], cur_comp, null);
																	docs.Remove(cur_comp);
																}
															}
															else {
																// Other bitmap keys are kept as text slots, with the
																// first value winning.
																if (cur_comp.Slots == null)
																	cur_comp.Slots = new Dictionary<string, string>();

																if (!cur_comp.Slots.ContainsKey(attr_key)) {
																	string slot_val = parts[4];
																	for (int i = 5; i < parts.Length; i++)
																		slot_val += ' ' + parts[i];

																	cur_comp.Slots.Add(attr_key, slot_val);
																}
															}
														}
														else if (cur_comp._f33b4_ == FTObject.ObjectType._e167_) {
															if (parts[2].StartsWith("thickness") && parts[3].Equals("I")) {
															}
															else if (parts[2] == "COLOR" && parts[3] == "I") {
																// The rectangle's single primitive is a value type,
																// so the edited copy in slot 0 must be written back.
																// The layer is reset with _f35d8_ and the copy is
																// stored with _f35da_. The filled flag takes the
																// current line colour as fill, so it depends on
																// COLOR coming first.
																shapes[0] = cur_comp.GraphProps.Layers[0]._f35d6_[0];
																shapes[0].color = _f3e66_(Int32.Parse(parts[4]));
																cur_comp.GraphProps.Layers[0]._f35d8_();
																cur_comp.GraphProps._f35da_(shapes, 0, 1);
															}
															else if (parts[2] == "Style" && parts[3] == "I") {
																shapes[0] = cur_comp.GraphProps.Layers[0]._f35d6_[0];
																shapes[0].style = (LineStyle)Int32.Parse(parts[4]);
																cur_comp.GraphProps.Layers[0]._f35d8_();
																cur_comp.GraphProps._f35da_(shapes, 0, 1);
															}
															else if (parts[2] == "filled" && parts[3] == "B" && parts[4] == "T") {
																shapes[0] = cur_comp.GraphProps.Layers[0]._f35d6_[0];
																shapes[0]._f2cdf_ = shapes[0].color;
																cur_comp.GraphProps.Layers[0]._f35d8_();
																cur_comp.GraphProps._f35da_(shapes, 0, 1);
															}
														}
														else if (cur_comp._f33b4_ == FTObject.ObjectType._e169_) {
															// Ellipses and circles get the same colour, style
															// and fill handling as rectangles, plus start and
															// end angles.
															if (parts[2].StartsWith("thickness") && parts[3].Equals("I")) {
															}
															else if (parts[2] == "COLOR" && parts[3] == "I") {
																shapes[0] = cur_comp.GraphProps.Layers[0]._f35d6_[0];
																shapes[0].color = _f3e66_(Int32.Parse(parts[4]));
																cur_comp.GraphProps.Layers[0]._f35d8_();
																cur_comp.GraphProps._f35da_(shapes, 0, 1);
															}
															else if (parts[2] == "Style" && parts[3] == "I") {
																shapes[0] = cur_comp.GraphProps.Layers[0]._f35d6_[0];
																shapes[0].style = (LineStyle)Int32.Parse(parts[4]);
																cur_comp.GraphProps.Layers[0]._f35d8_();
																cur_comp.GraphProps._f35da_(shapes, 0, 1);
															}
															else if (parts[2] == "filled" && parts[3] == "B" && parts[4] == "T") {
																shapes[0] = cur_comp.GraphProps.Layers[0]._f35d6_[0];
																shapes[0]._f2cdf_ = shapes[0].color;
																cur_comp.GraphProps.Layers[0]._f35d8_();
																cur_comp.GraphProps._f35da_(shapes, 0, 1);
															}
															else if (parts[2] == "b_ang" && parts[3] == "F") {
																shapes[0] = cur_comp.GraphProps.Layers[0]._f35d6_[0];
																// Angles are rotated by −90 and wrapped into 0 to
																// 360, so 30 becomes 300. A non-zero start turns a
																// circle into an arc, or an ellipse into an
																// elliptical arc; the end stays 0 until e_ang
																// arrives.
																shapes[0]._f2df7_ = Double.Parse(parts[4]) - 90; // y axis sign changed
																if (shapes[0]._f2df7_ < 0)
																	shapes[0]._f2df7_ += 360;
																if (!FTCompare._f3ff3_(shapes[0]._f2df7_)) {

																	if (shapes[0]._f34df_ == SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Circle)
																		shapes[0]._f333f_(new PointD(shapes[0].x1, shapes[0].y1), shapes[0].r1, shapes[0]._f2df7_, 0, shapes[0].thickness, shapes[0].color, shapes[0]._f2cdf_, shapes[0].style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE, true);
																	else
																		shapes[0]._f3340_(new PointD(shapes[0].x1, shapes[0].y1), shapes[0].r1, shapes[0]._f3310_, shapes[0]._f2df7_, 0, 0, shapes[0].thickness, shapes[0].color, shapes[0]._f2cdf_, shapes[0].style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE, true);

																	cur_comp.GraphProps.Layers[0]._f35d8_();
																	cur_comp.GraphProps._f35da_(shapes, 0, 1);
																}
															}
															else if (parts[2] == "e_ang" && parts[3] == "F") {
																shapes[0] = cur_comp.GraphProps.Layers[0]._f35d6_[0];
																// The end angle is converted the same way. If it
																// differs from the start, the arc is rebuilt with
																// both angles; if they match, the full circle or
																// ellipse is restored.
																shapes[0].end = Double.Parse(parts[4]) - 90; // y axis sign changed
																if (shapes[0].end < 0)
																	shapes[0].end += 360;
																if (!FTCompare._f39d2_(shapes[0]._f2df7_, shapes[0].end)) {

																	if (shapes[0]._f34df_ == SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Arc)
																		shapes[0]._f333f_(new PointD(shapes[0].x1, shapes[0].y1), shapes[0].r1, shapes[0]._f2df7_, shapes[0].end, shapes[0].thickness, shapes[0].color, shapes[0]._f2cdf_, shapes[0].style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE, true);
																	else
																		shapes[0]._f3340_(new PointD(shapes[0].x1, shapes[0].y1), shapes[0].r1, shapes[0]._f3310_, shapes[0]._f2df7_, shapes[0].end, 0, shapes[0].thickness, shapes[0].color, shapes[0]._f2cdf_, shapes[0].style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE, true);

																	cur_comp.GraphProps.Layers[0]._f35d8_();
																	cur_comp.GraphProps._f35da_(shapes, 0, 1);
																}
																else {
																	if (shapes[0]._f34df_ == SydaRo.ComponentGraphics._c1a4_._s2a_._f34db_.Arc)
																		shapes[0]._f333d_(new PointD(shapes[0].x1, shapes[0].y1), shapes[0].r1, shapes[0].thickness, shapes[0].color, shapes[0]._f2cdf_, shapes[0].style, true);
																	else
																		shapes[0]._f333e_(new PointD(shapes[0].x1, shapes[0].y1), shapes[0].r1, shapes[0]._f3310_, 0, shapes[0].thickness, shapes[0].color, shapes[0]._f2cdf_, shapes[0].style, true);

																	cur_comp.GraphProps.Layers[0]._f35d8_();
																	cur_comp.GraphProps._f35da_(shapes, 0, 1);
																}
															}
														}
														else if (cur_comp._f33b4_ == FTObject.ObjectType._ec8_) {
															// A parts list gets a default text box on first use.
															// parts_list_options then refers to that box's
															// settings, so the flags below edit it in place
															// until it is cloned after reading.
															if (cur_comp.GraphProps.text_box == null)
																cur_comp.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(new string[] { "Parts List" }, "Arial", 12, System.Drawing.FontStyle.Regular, 0, Color.Black, SydaRo.ComponentGraphics._f343c_.Left, SydaRo.ComponentGraphics._f343d_.Top, SydaRo.ComponentGraphics.FTTextBox.TextType._ec8_);

															parts_list_options = cur_comp.GraphProps.text_box.PartsList;

															if (parts[2].StartsWith("no_item_num") && parts[3].Equals("B")) {
																// no_item_num with T removes the item number column
																// if the list already has one. The flag also stops
																// that column from being added when the list is
																// built later.
																if (parts[4].Equals("T")) {
																	no_item_num = true;

																	if (parts_list_options._f2e44_ != null && parts_list_options._f2e44_.Contains(FTConst._f3f5e_))
																		parts_list_options._f2e44_.Remove(FTConst._f3f5e_);
																}
															}
															else if (parts[2].StartsWith("sum_list") && parts[3].Equals("B")) {
																if (parts[4].Equals("T"))
																	parts_list_options._f2e49_ = true;
															}
															else if (parts[2].StartsWith("sort_mode") && parts[3].Equals("I")) {
																if (parts[4].Contains("1"))
																	parts_list_options._f2e4a_ = true;
															}
															else if (parts[2].StartsWith("sort_col") && parts[3].Equals("S")) {
																// The column index in the file is shifted by one
																// into the column list, so 0 picks the second
																// column. A missing list or an out-of-range index is
																// ignored.
																try { parts_list_options._f2e46_ = parts_list_options._f2e44_[Int32.Parse(parts[4]) + 1]; }
																catch { }
															}
															else if (parts[2].StartsWith("sort") && parts[3].Equals("I")) {
																if (parts[4].Contains("2"))
																	parts_list_options._f2e47_ = true;
															}
															else if (parts[2].StartsWith("height") && parts[3].Equals("I")) {
																// Row height is scaled by 0.55, so 20 gives 11.
																try { parts_list_options._f241_ = Double.Parse(parts[4]) * .55; }
																catch { }
															}
															else if (parts[2].StartsWith("PL_FIX_POS") && parts[3].Equals("I")) {
																// PL_FIX_POS 1 sets _f245_, 2 sets _f246_, and 3
																// sets both; other values change nothing.
																if (parts[4] == "1") {
																	parts_list_options._f245_ = true;
																}
																else if (parts[4] == "2") {
																	parts_list_options._f246_ = true;
																}
																else if (parts[4] == "3") {
																	parts_list_options._f245_ = parts_list_options._f246_ = true;
																}
															}
															else if (parts[2].StartsWith("all_prj_files") && parts[3].Equals("B")) {
																if (parts[4].Equals("T"))
																	parts_list_options._f2e09_ = FTCircuit._c172_._f2e08_._ec3_;
															}
														}
														else if (cur_comp._f33b4_ == FTObject.ObjectType._e16e_) {
															// A diagram's colour also becomes its fill and the
															// fill of the first primitive, unless _f3e3e_ holds
															// for the current fill. The filled flag copies the
															// colour the same way.
															if (parts[2].StartsWith("COLOR") && parts[3].Equals("I")) {
																try {
																	cur_comp.GraphProps._e16e_.color = _f3e66_(Int32.Parse(parts[4]));

																	if (!FTCompare._f3e3e_(cur_comp.GraphProps._e16e_._f2e1f_)) {
																		cur_comp.GraphProps._e16e_._f2e1f_ = cur_comp.GraphProps._e16e_.color;
																		cur_comp.GraphProps.Layers[0]._f35d6_[0]._f2cdf_ = cur_comp.GraphProps._e16e_._f2e1f_;
																	}
																}
																catch { }
															}
															else if (parts[2].StartsWith("filled") && parts[3].Equals("B")) {
																cur_comp.GraphProps._e16e_._f2e1f_ = cur_comp.GraphProps._e16e_.color;
																cur_comp.GraphProps.Layers[0]._f35d6_[0]._f2cdf_ = cur_comp.GraphProps._e16e_._f2e1f_;
															}
															else if (parts[2].StartsWith("THICKNESS") && parts[3].Equals("I")) {
																// A second THICKNESS line for the same diagram makes
																// Add throw, and the catch keeps the first value.
																try {
																	diag_thickness.Add(cur_comp.GraphProps._e16e_, (double)Int32.Parse(parts[4]));
																}
																catch { }
															}
															else if (parts[2].StartsWith("diag_out_file") && parts[3].Equals("S")) {
																// The remaining diagram keys copy their values to
																// the diagram data. Float values that don't parse
																// are ignored, and B values are true only for T.
																cur_comp.GraphProps._e16e_._f2e23_ = parts[4];
															}
															else if (parts[2].StartsWith("diag_scroll_mode") && parts[3].Equals("B")) {
																cur_comp.GraphProps._e16e_._f2e22_ = parts[4].Equals("T");
															}
															else if (parts[2].StartsWith("diag_do_skip") && parts[3].Equals("B")) {
																cur_comp.GraphProps._e16e_._f161_ = parts[4].Equals("T");
															}
															else if (parts[2].StartsWith("diag_scroll_range") && parts[3].Equals("F")) {
																try { cur_comp.GraphProps._e16e_._f2e20_ = Double.Parse(parts[4]); }
																catch { }
															}
															else if (parts[2].StartsWith("diag_start") && parts[3].Equals("F")) {
																try { cur_comp.GraphProps._e16e_.start = Double.Parse(parts[4]); }
																catch { }
															}
															else if (parts[2].StartsWith("diag_out_step") && parts[3].Equals("F")) {
																try { cur_comp.GraphProps._e16e_._f2e25_ = Double.Parse(parts[4]); }
																catch { }
															}
															else if (parts[2].StartsWith("diag_end") && parts[3].Equals("F")) {
																try { cur_comp.GraphProps._e16e_.end = Double.Parse(parts[4]); }
																catch { }
															}
															else if (parts[2].StartsWith("COLUMNS") && parts[3].Equals("I")) {
																try {
																	// Each of bits 1, 2 and 4 switches on one column, so
																	// 5 enables the first and third.
																	int column_flags = Int32.Parse(parts[4]);

																	cur_comp.GraphProps._e16e_._f2e28_ = (column_flags & 1) == 1;
																	cur_comp.GraphProps._e16e_._f13eb_ = (column_flags & 2) == 2;
																	cur_comp.GraphProps._e16e_._f2e29_ = (column_flags & 4) == 4;
																}
																catch { }
															}
														}
													}
													else if (cur_conn != null) {
														// These attributes set a connector's end type and
														// display flags. R_H with any value other than "0"
														// gives the same end type as EX2.
														if (parts[2] == "R_H" && parts[3] == "F") {
															if (parts[4] != "0")
																cur_conn._f3a1f_ = FTConnector._f3a1e_._e1cf_;
														}
														else if (parts[2] == "ex_type" && parts[3] == "S") {
															// ex_type maps EX1 to a blind plug and EX4 to a
															// silencer; EX2 and EX3 map to the two other end
															// types. Unknown codes keep the current type.
															string ex_type = parts[4];
															if (ex_type == "EX1")
																cur_conn._f3a1f_ = FTConnector._f3a1e_.BlindPlug;
															else if (ex_type == "EX2")
																cur_conn._f3a1f_ = FTConnector._f3a1e_._e1cf_;
															else if (ex_type == "EX3")
																cur_conn._f3a1f_ = FTConnector._f3a1e_._e1ce_;
															else if (ex_type == "EX4")
																cur_conn._f3a1f_ = FTConnector._f3a1e_.Silencer;
														}
														else if (parts[2] == "closed" && parts[3] == "B") {
															if (parts[4] == "T")
																cur_conn._f3a1f_ = FTConnector._f3a1e_.BlindPlug;
														}
														else if (parts[2] == "displayP" && parts[3] == "B") {
															if (parts[4] == "T")
																cur_conn.show_p = true;
														}
														else if (parts[2] == "displayQ" && parts[3] == "B") {
															if (parts[4] == "T")
																cur_conn.show_q = true;
														}
														else if (parts[2] == "displayU" && parts[3] == "B") {
															if (parts[4] == "T")
																cur_conn._f3a0a_ = true;
														}
														else if (parts[2] == "displayI" && parts[3] == "B") {
															if (parts[4] == "T")
																cur_conn._f3a0b_ = true;
														}
														else if (parts[2] == "displayDS" && parts[3] == "B") {
															if (parts[4] == "T")
																cur_conn._f3a0c_ = true;
														}
														else if (parts[2] == "label" && parts[3] == "S") {
															// An underscore stands for an empty text. Label-type
															// connectors take the text as their designation; all
															// others take it as their label.
															string conn_label = parts[4] != "_" ? parts[4] : "";
															switch (cur_conn._f274a_) {
																case FTObject._c2e0_.DigitalLabel:
																case FTObject._c2e0_.ElectricLabel:
																case FTObject._c2e0_.PropElectricLabel:
																case FTObject._c2e0_.MechanicalLabel:
																	cur_conn.designation = conn_label;
																	break;
																default:
																	cur_conn.label = conn_label;
																	break;
															}
														}
														else if (parts[2] == "description" && parts[3] == "S") {
															string conn_descr = parts[4] != "_" ? parts[4] : "";
															cur_conn.designation = conn_descr;
														}
														else if (parts[2] == "state" && parts[3] == "INT") {
															// State 4 hides the connector; other states leave
															// its visibility as it is.
															if (Int32.Parse(parts[4]) == 4)
																cur_conn.GraphProps.visible = false;
														}
													}
												}
												else if (parts[1] == "G" && parts.Length >= 1) {
													// G lines add a group member by index. Indexes
													// outside the objects created so far are skipped, so
													// members must appear before the group line that
													// names them.
													if (cur_comp != null) {
														int member_index = Int32.Parse(parts[2]);

														if (member_index < 0 || member_index >= obj_count)
															continue;

														if (cur_comp.group_members == null)
															cur_comp.group_members = new FTCircuit._c158_<SydaRo>();

														cur_comp.group_members.Add((SydaRo)dxf_objs[member_index]);
													}
												}
												else if (parts[1] == "D" && parts.Length >= 1) {
													// D lines attach the component to a destination
													// object, which must already exist and have _fed1_
													// set. The link is stored in both directions, and
													// the location parameter is set to 1.
													if (cur_comp != null) {
														int dest_index = Int32.Parse(parts[2]);

														if (dest_index < 0 || dest_index >= obj_count || !(dxf_objs[dest_index] is SydaRo) || !((SydaRo)dxf_objs[dest_index])._fed1_)
															continue;

														cur_comp._f3904_ = (SydaRo)dxf_objs[dest_index];
														cur_comp._f32fc_._f38e8_("location", 1);

														if (cur_comp._f3904_._f3901_ == null)
															cur_comp._f3904_._f3901_ = new List<SydaRo>();

														cur_comp._f3904_._f3901_.Add(cur_comp);
													}
												}
												else if (parts[1] == "A" && parts.Length >= 1) {
													// Ordinary components read A lines in pairs. The
													// first starts an attribute named by the text after
													// the first three characters, and the second fills
													// in its value. If the value turns out empty, the
													// attribute is dropped, so the next A line starts a
													// new one.
													if (cur_comp != null) {
														if (cur_comp._f33b4_ != FTObject.ObjectType._ec8_) { //userattribs only if not partslist
															if (cur_comp._f3831_ == null)
																cur_comp._f3831_ = new List<SydaRo.ComponentAttribute>(8);

															SydaRo.ComponentAttribute last_attrib = null;

															if (cur_comp._f3831_.Count > 0)
																last_attrib = cur_comp._f3831_[cur_comp._f3831_.Count - 1];

															if (last_attrib != null && last_attrib.value.Length < 1) {
																last_attrib.value = line_str.Substring(3);

																if (last_attrib.value.Length < 1)
																	cur_comp._f3831_.Remove(last_attrib);
															}
															else {
																SydaRo.ComponentAttribute new_attrib = new SydaRo.ComponentAttribute(line_str.Substring(3), "", "");
																cur_comp._f3831_.Add(new_attrib);
															}
														}
														else { //partslist attribute
															// For a parts list, the first A line names a column
															// and the second holds a number. When the number is
															// 0 or more, the name is added once to the column
															// list, mapped through GetParseName where possible.
															// The first such column creates the list with the
															// standard columns, leaving out the item number when
															// no_item_num is set.
															if (line_str.Length > 3) {
																if (attrib_name == null) {
																	attrib_name = line_str.Substring(3);
																}
																else {
																	try {
																		if (Int32.Parse(line_str.Substring(3)) >= 0) {
																			if (parts_list_options._f2e44_ == null) {
																				parts_list_options._f2e44_ = new List<string>(8);

																				if (!no_item_num)
																					parts_list_options._f2e44_.Add(FTConst._f3f5e_);

																				parts_list_options._f2e44_.Add(FTConst._f3f65_);
																				parts_list_options._f2e44_.Add(FTConst._f3f57_);
																				parts_list_options._f2e44_.Add(FTConst._f3f3f_);

																				parts_list_options._f2e43_ = FTCircuit._c172_._f2e42_.ListSelectedAttribs;
																			}

																			string mapped_name = GetParseName(attrib_name);

																			if (mapped_name != null) attrib_name = mapped_name;

																			if (!parts_list_options._f2e44_.Contains(attrib_name)) {
																				parts_list_options._f2e44_.Add(attrib_name);
																			}
																		}
																	}
																	catch { }

																	attrib_name = null;
																}
															}
														}
													}
												}
												else if (parts[1] == "C" && parts.Length >= 1) {
													// C lines link a text to a target object, but only
													// while the text has fewer than two lines. The text
													// then shows the target's designation, a period and
													// the column name, and the target points back to the
													// text.
													try {
														if (cur_comp != null && cur_comp.GraphProps.text_box._f2e86_.Length < 2) {
															int target_index = Int32.Parse(parts[2]);

															if (target_index >= 0 && target_index < obj_count) {
																SydaRo target = (SydaRo)dxf_objs[target_index];
																cur_comp._f394a_ = target;
																target._f3318_ = cur_comp;
																cur_comp.GraphProps.text_box._f349c_ = true;
																cur_comp.GraphProps.text_box._f348d_ = new string[1];
																cur_comp.GraphProps.text_box._f348d_[0] = target.designation + "." + FTConst._f3f65_;
															}
														}
													}
													catch { }
												}
												else if (parts[1] == "F") {
													// F lines carry label offsets for connector
													// descriptions, for example " F con_descr3 x_offset
													// I 120". Field 2 names the connector by number,
													// field 3 starts with x or y, and field 5 holds the
													// value. They need a knowledge-base entry and are
													// skipped for objects of type _e164_.
													if (cur_comp != null && cur_comp._f33b4_ != FTObject.ObjectType._e164_ && cur_ctrl_data != null && parts[2].StartsWith("con_descr") && parts[3].Substring(1) == "_offset" && parts[4] == "I") {
														int index = 0;

														if (Int32.TryParse(parts[2].Substring("con_descr".Length), out index)) {
															if (index > 0) {
																int offset = 0;

																if (Int32.TryParse(parts[5], out offset)) {
																	// Offsets of magnitude 50 or more are treated as
																	// 1/1024 units and integer-divided, so 2048 becomes
																	// 2 while 40 stays 40.
																	if (Math.Abs(offset) >= 50)
																		offset /= 1024;

																	// FDCTRL-36: position selector valve can be changed from outside
																	bool is_PV_x = false;

																	// On a PVWPV_DXF valve, description 10 is redirected
																	// to 5. Its value replaces any offset already stored
																	// for that connector rather than being ignored.
																	if (index == 10 && cur_comp._f33b3_ == "PVWPV_DXF") {
																		is_PV_x = true;

																		index = 5;
																	}

																	// The connector ident is the knowledge-base ident at
																	// position index − 1. Apart from the valve case
																	// above, the first offset stored for a key wins.
																	string ident_key = cur_ctrl_data._f2593_("ident", index - 1);

																	if (!string.IsNullOrEmpty(ident_key)) {
																		string map_key = cur_comp.ID.ToString() + '.' + ident_key;

																		if (is_PV_x) {
																			if (parts[3][0] == 'x' && offsets_x.ContainsKey(map_key))
																				offsets_x.Remove(map_key);
																			else if (parts[3][0] == 'y' && offsets_y.ContainsKey(map_key))
																				offsets_y.Remove(map_key);
																		}

																		if (parts[3][0] == 'x' && !offsets_x.ContainsKey(map_key)) {
																			offsets_x.Add(map_key, offset);
																		}
																		else if (parts[3][0] == 'y' && !offsets_y.ContainsKey(map_key)) {
																			offsets_y.Add(map_key, offset);
																		}
																	}
																}
															}
														}
													}
												}
											}
											else if (parts.Length > 8 && parts[1].StartsWith("O")) {
												// Object header lines have at least nine fields: the
												// type name, the O number, two corners in 1/1024
												// units, and the rotation in field 6.
												Int32.Parse(parts[1].Substring(1));
												FTObject.ObjectType obj_type = FTObject.ObjectType.NA;

												// Types are recognised by name. Triconnection must
												// be tested before Connection, because it contains
												// that word. Anything unmatched becomes a plain
												// component.
												if (parts[0].Substring(1).StartsWith("Triconnection"))
													obj_type = FTObject.ObjectType._e164_;
												else if (parts[0].Contains("Connection"))
													obj_type = FTObject.ObjectType.Connector;
												else if (parts[0] == "group")
													obj_type = FTObject.ObjectType._e166_;
												else if (parts[0].StartsWith("TEXT") || parts[0].StartsWith("text"))
													obj_type = FTObject.ObjectType.Text;
												else if (parts[0].StartsWith("CAD_RECT"))
													obj_type = FTObject.ObjectType._e167_;
												else if (parts[0].StartsWith("CAD_ELLIPSE"))
													obj_type = FTObject.ObjectType._e169_;
												else if (parts[0].StartsWith("PART_LIST"))
													obj_type = FTObject.ObjectType._ec8_;
												else if (parts[0].StartsWith("BITMAP"))
													obj_type = FTObject.ObjectType.Bitmap;
												else if (parts[0].StartsWith("RTF_TEXT"))
													obj_type = FTObject.ObjectType.Text;
												else if (parts[0].StartsWith("DIAGRAM"))
													obj_type = FTObject.ObjectType._e16e_;
												else
													obj_type = FTObject.ObjectType.Component;

												if (obj_count >= dxf_objs.Length) {
													FTObject[] array2 = new FTObject[dxf_objs.Length * 2];
													dxf_objs.CopyTo(array2, 0);
													dxf_objs = array2;
												}

												// Connectors are kept only in dxf_objs, not in the
												// circuit list, until a gate line attaches them to a
												// component. The second corner minus the first gives
												// the extent, so corners 10240,10240 and 20480,15360
												// give position 10,10 and extent 10 by 5.
												if (obj_type == FTObject.ObjectType.Connector) {
													FTObject._c2e0_ conn_type = FTObject._c2e0_.NA;

													// The connection kind follows the exact type name.
													// Names not listed stay NA, and three different
													// label names share the electric label kind.
													if (parts[0] == "PConnection")
														conn_type = FTObject._c2e0_.Pneumatic;
													if (parts[0] == "HConnection")
														conn_type = FTObject._c2e0_.Hydraulic;
													if (parts[0] == "EConnection")
														conn_type = FTObject._c2e0_.Electric;
													if (parts[0] == "DConnection")
														conn_type = FTObject._c2e0_.Digital;
													if (parts[0] == "GConnection")
														conn_type = FTObject._c2e0_.Grafcet;
													if (parts[0] == "UEConnection")
														conn_type = FTObject._c2e0_.ElectricLabel;
													if (parts[0] == "UMConnection")
														conn_type = FTObject._c2e0_.MechanicalLabel;
													if (parts[0] == "UPEConnection")
														conn_type = FTObject._c2e0_.ElectricLabel;
													if (parts[0] == "UPAConnection")
														conn_type = FTObject._c2e0_.ElectricLabel;

													FTConnector new_conn = new FTConnector(conn_type);
													new_conn._f351b_ = parts[0];

													cur_comp = null;
													cur_ctrl_data = null;
													cur_conn = new_conn;

													new_conn.GraphProps._f386d_ = new PointD(Int64.Parse(parts[2]) / 1024f, Int64.Parse(parts[3]) / 1024f);
													new_conn.GraphProps.extent = new _s20_(Int64.Parse(parts[4]) / 1024f, Int64.Parse(parts[5]) / 1024f) - new _s20_(new_conn.GraphProps._f386d_);

													dxf_objs[obj_count++] = new_conn;
													continue;
												}

												// The knowledge-base entry for the type name
												// supplies the model name, a private copy of its
												// parameters and a description. The description
												// comes from the program language's display name
												// first, then a translated title, then the fallback
												// text.
												var new_comp = new SydaRo(obj_type);
												new_comp._f33b3_ = parts[0];
												cur_ctrl_data = Kb._f3dae_(new_comp._f33b3_);
												if (cur_ctrl_data != null) {
													new_comp._f32fc_.MoName = cur_ctrl_data._f1f54_;
													new_comp._f32fc_.Parameter = cur_ctrl_data.CopyParamList();
													// Components flagged _f390d_ or _f390a_ get
													// use_F_const turned off.
													if (new_comp._f390d_ || new_comp._f390a_) {
														//special element (figure or background)
														new_comp._f32fc_._f38e8_("use_F_const", false);
													}
													if (cur_ctrl_data.display_names.ContainsKey(SharedResources.language_program)) {
														new_comp.DKI.description = cur_ctrl_data.display_names[SharedResources.language_program];
													}
													else if (cur_ctrl_data.display_names.ContainsKey("title")) {
														string desc_title = cur_ctrl_data.display_names["title"];
														if (desc_title != null) {
															new_comp.DKI.description = SharedResources.TransProg(desc_title);
														}
													}
													else if (!string.IsNullOrEmpty(cur_ctrl_data._f3c96_)) {
														new_comp.DKI.description = SharedResources.TransProg(cur_ctrl_data._f3c96_);
													}
												}

												// The component is appended to the circuit before
												// its geometry is read, so a REF group built below
												// comes after it in the list.
												circuit.Add(new_comp);

												cur_conn = null;
												cur_comp = new_comp;
												// Starting a component clears cur_conn and the four
												// values passed to _f3e7b_.
												a_r = a_k = a_k_right = a_r_left = -1;

												// Rotation is given in degrees in field 6; values of
												// 90 and 270 trigger the size swap below.
												new_comp.GraphProps.rotation = double.Parse(parts[6]);

												// Position and extent use the same corner arithmetic
												// as connectors.
												new_comp.GraphProps.origin = new PointD(Int64.Parse(parts[2]) / 1024f, Int64.Parse(parts[3]) / 1024f);
												new_comp.GraphProps.extent = new _s20_(Int64.Parse(parts[4]) / 1024f, Int64.Parse(parts[5]) / 1024f) - new _s20_(new_comp.GraphProps.origin);

												// no zero-sized components
												if (FTCompare._f3ff3_(new_comp.GraphProps.extent.Width))
													new_comp.GraphProps.extent.Width = 0.5;

												if (FTCompare._f3ff3_(new_comp.GraphProps.extent.Height))
													new_comp.GraphProps.extent.Height = 0.5;

												// At 90 or 270 degrees the stored box is swapped
												// around the same centre. For example, position 0,0
												// with extent 40 by 20 has centre 20,10 and becomes
												// position 10,−10 with extent 20 by 40.
												if (FTCompare._f39d2_(new_comp.GraphProps.rotation, 90) || FTCompare._f39d2_(new_comp.GraphProps.rotation, 270)) {
													//FDCTRL-146: swap width and height
													double center_x = new_comp.GraphProps.origin.X + new_comp.GraphProps.extent.Width / 2;
													double center_y = new_comp.GraphProps.origin.Y + new_comp.GraphProps.extent.Height / 2;
													double width = new_comp.GraphProps.extent.Width;
													new_comp.GraphProps.extent.Width = new_comp.GraphProps.extent.Height;
													new_comp.GraphProps.extent.Height = width;
													new_comp.GraphProps.origin.X = center_x - new_comp.GraphProps.extent.Width / 2;
													new_comp.GraphProps.origin.Y = center_y - new_comp.GraphProps.extent.Height / 2;
												}

												if (new_comp._f33b3_ == "REF1" || new_comp._f33b3_ == "REF2") {
													// REF1 and REF2 are wrapped in a cross-reference
													// group of three: the reference at index 0, a first
													// text at 1 and a grey second text at 2. The label
													// and REF_TEXT lines rely on these positions to fill
													// the texts.
													SydaRo group_comp = new SydaRo(FTObject.ObjectType._e166_);
													group_comp._f3919_ = true;
													group_comp.group_members = new FTCircuit._c158_<SydaRo>(3, 1.0);
													group_comp.group_members.Add(new_comp);
													new_comp.GroupParent = group_comp;
													group_comp.GraphProps.extent = new_comp.GraphProps.extent;
													group_comp.GraphProps.origin = new_comp.GraphProps.origin;
													group_comp.is_cross_reference_object = true;

													SydaRo ft_l1 = new SydaRo(FTObject.ObjectType.Text);
													ft_l1.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox();
													ft_l1.GraphProps.text_box._f2e86_ = new string[] { "" };
													ft_l1.GraphProps.text_box._f349c_ = false;
													ft_l1.GraphProps.text_box._f3499_ = SydaRo.ComponentGraphics._f343c_.Center;
													ft_l1.GraphProps.text_box._f349a_ = SydaRo.ComponentGraphics._f343d_.Bottom;
													ft_l1.GraphProps.text_box.height = 7;
													group_comp.group_members.Add(ft_l1);
													ft_l1.GroupParent = group_comp;
													ft_l1.GraphProps.extent = new_comp.GraphProps.extent;
													// The first text covers the top half of the
													// reference, moved down by 5. The second text starts
													// one half-height below the reference's top.
													ft_l1.GraphProps.extent.Width += 0;
													ft_l1.GraphProps.extent.Height /= 2;
													ft_l1.GraphProps.origin = new_comp.GraphProps.origin;
													ft_l1.GraphProps.origin.Y += 5;
													circuit.Add(ft_l1);

													SydaRo ft_l2 = new SydaRo(FTObject.ObjectType.Text);
													ft_l2.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox();
													ft_l2.GraphProps.text_box._f2e86_ = new string[] { "" };
													ft_l2.GraphProps.text_box._f349c_ = false;
													ft_l2.GraphProps.text_box._f3499_ = SydaRo.ComponentGraphics._f343c_.Center;
													ft_l2.GraphProps.text_box._f349a_ = SydaRo.ComponentGraphics._f343d_.Bottom;
													ft_l2.GraphProps.text_box.height = 7;
													ft_l2.GraphProps.text_box.color = Color.DarkGray;
													group_comp.group_members.Add(ft_l2);
													ft_l2.GroupParent = group_comp;
													ft_l2.GraphProps.extent = new_comp.GraphProps.extent;
													ft_l2.GraphProps.extent.Width += 0;
													ft_l2.GraphProps.extent.Height /= 2;
													ft_l2.GraphProps.origin = new_comp.GraphProps.origin;
													ft_l2.GraphProps.origin.Y += ft_l1.GraphProps.extent.Height;
													circuit.Add(ft_l2);

													// The texts and the group join the circuit after the
													// reference, so the circuit holds the reference, the
													// two texts and then the group.
													circuit.Add(group_comp);
												}

												// Connectors and components share one index sequence
												// in dxf_objs, so a connector header in between
												// shifts the index of every later object by one.
												dxf_objs[obj_count++] = new_comp;

												// A new rectangle gets a black, centre-relative
												// frame the size of its extent. Its COLOR, Style and
												// filled lines then edit this one primitive.
												if (obj_type == FTObject.ObjectType._e167_) {
													double tl_real_x = -cur_comp.GraphProps.extent.Width / 2;
													double tl_real_y = -cur_comp.GraphProps.extent.Height / 2;
													shapes[0] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
													shapes[0]._f34ee_(
														new RectangleD(new PointD(
															tl_real_x,
															tl_real_y), cur_comp.GraphProps.extent.Width, cur_comp.GraphProps.extent.Height),
														pen_width,
														Color.Black,
														Color.Transparent,
														LineStyle.STY_STDLINE);
													cur_comp.GraphProps._f35da_(shapes, 0, 1);
												}
												else if (obj_type == FTObject.ObjectType._e169_) {
													// Equal half-axes give a circle, otherwise an
													// ellipse; both are centred at 0,0.
													double x_radius = cur_comp.GraphProps.extent.Width / 2;
													double y_radius = cur_comp.GraphProps.extent.Height / 2;
													shapes[0] = new SydaRo.ComponentGraphics._c1a4_._s2a_();

													if (FTCompare._f39d2_(x_radius, y_radius))
														shapes[0]._f333d_(
															new PointD(0, 0),
															x_radius,
															pen_width,
															Color.Black,
															Color.Transparent,
															LineStyle.STY_STDLINE,
															true);
													else
														shapes[0]._f333e_(
															new PointD(0, 0),
															x_radius, y_radius, 0,
															pen_width,
															Color.Black,
															Color.Transparent,
															LineStyle.STY_STDLINE,
															true);
													cur_comp.GraphProps._f35da_(shapes, 0, 1);
												}

												if (obj_type == FTObject.ObjectType.Bitmap) {
													// Bitmaps start in the foreground; a BACKGROUND line
													// can move them back.
													cur_comp.GraphProps._f3448_ = SydaRo.ComponentGraphics.ZLocation.Foreground;
												}

												if (obj_type == FTObject.ObjectType._e16e_) {
													// A diagram is never stored rotated. At 90 or 270
													// degrees, width and height swap around the centre,
													// the rotation is set to 0, both scales are set to
													// 1, and a frame is drawn. Fresh diagram data is
													// then attached for its attribute and DG lines.
													if (FTCompare._f39d2_(cur_comp.GraphProps.rotation, 90) || FTCompare._f39d2_(cur_comp.GraphProps.rotation, 270)) {
														double tmp_width = cur_comp.GraphProps.extent.Width;
														double tmp_height = cur_comp.GraphProps.extent.Height;

														double tmp_origin_x = cur_comp.GraphProps.origin.X + tmp_width / 2 - tmp_height / 2;
														double tmp_origin_y = cur_comp.GraphProps.origin.Y + tmp_height / 2 - tmp_width / 2;
														cur_comp.GraphProps.extent.Width = tmp_height;
														cur_comp.GraphProps.extent.Height = tmp_width;
														cur_comp.GraphProps.origin = new PointD(tmp_origin_x, tmp_origin_y);
													}
													cur_comp.GraphProps.rotation = 0;
													cur_comp.GraphProps._f249_ = cur_comp.GraphProps._f248_ = 1;
													double diag_x = -cur_comp.GraphProps.extent.Width / 2;
													double diag_y = -cur_comp.GraphProps.extent.Height / 2;
													shapes[0] = new SydaRo.ComponentGraphics._c1a4_._s2a_();

													shapes[0]._f34ee_(
														new RectangleD(new PointD(
															diag_x,
															diag_y), cur_comp.GraphProps.extent.Width, cur_comp.GraphProps.extent.Height),
														pen_width,
														Color.Black,
														Color.Transparent,
														LineStyle.STY_STDLINE);
													cur_comp.GraphProps._f35da_(shapes, 0, 1);

													cur_comp.GraphProps._e16e_ = new FTCircuit._c16c_();
												}
												continue;
											}
											else if (parts[0] == "L" && cur_conn != null) {

												// L lines add segments to the current connector's
												// line. The line is created on first use with the
												// default pen and linked back to the connector.
												if (cur_conn.line == null) {
													cur_conn.line = new FTLine();
													cur_conn.line.GraphProps.thickness = pen_width;
													cur_conn.line.connector = cur_conn;
												}

												// After conversion from 1/1024 units, segment starts
												// are shifted by −5 and ends by +5 on both axes.
												double start_x = double.Parse(parts[1]) / 1024.0 - 5;
												double start_y = double.Parse(parts[2]) / 1024.0 - 5;
												double end_x = double.Parse(parts[3]) / 1024.0 + 5;
												double end_y = double.Parse(parts[4]) / 1024.0 + 5;

												// Only the first segment supplies a start point;
												// later segments contribute only their end points.
												if (cur_conn.line.GraphProps.point == null) {
													cur_conn.line.GraphProps.point = new List<PointD>();
													cur_conn.line.GraphProps.point.Add(new PointD(start_x, start_y));
												}

												PointD last_pt = cur_conn.line.GraphProps.point[cur_conn.line.GraphProps.point.Count - 1];

												// If the new end would continue straight through the
												// last point in the same direction, that middle
												// point is dropped first. For example, points (0,0),
												// (0,10) with a new end (0,20) leave (0,0), (0,20).
												// An end equal to the last point adds nothing.
												if (last_pt.X != end_x || last_pt.Y != end_y) {
													if (cur_conn.line.GraphProps.point.Count >= 2) {
														bool remove_last = false;

														int point_count = cur_conn.line.GraphProps.point.Count;
														PointD p1 = cur_conn.line.GraphProps.point[point_count - 1];
														PointD p2 = cur_conn.line.GraphProps.point[point_count - 2];

														if (p2.X == end_x && p1.X == end_x && p2.Y < p1.Y && p1.Y < end_y)
															remove_last = true;

														if (p2.X == end_x && p1.X == end_x && p2.Y > p1.Y && p1.Y > end_y)
															remove_last = true;

														if (p2.Y == end_y && p1.Y == end_y && p2.X < p1.X && p1.X < end_x)
															remove_last = true;

														if (p2.Y == end_y && p1.Y == end_y && p2.X > p1.X && p1.X > end_x)
															remove_last = true;

														if (remove_last)
															cur_conn.line.GraphProps.point.RemoveAt(point_count - 1);
													}

													cur_conn.line.GraphProps.point.Add(new PointD(end_x, end_y));
												}

												// A line with a single point is padded by repeating
												// it, so every line has at least two points.
												if (cur_conn.line.GraphProps.point.Count == 1)
													cur_conn.line.GraphProps.point.Add(cur_conn.line.GraphProps.point[0]);
											}
											else if (parts[0] == "DG") {
												// DG lines add a curve to a diagram. Field 1 is the
												// diagram's index, field 2 the object to trace, and
												// up to four colour and active pairs follow from
												// field 4. Missing pairs give black, with only the
												// first entry active. A failing line is ignored.
												try {
													SydaRo diag_comp = (SydaRo)dxf_objs[Int32.Parse(parts[1])];

													if (diag_comp != null && diag_comp.GraphProps._e16e_ != null) {
														SydaRo dest = (SydaRo)dxf_objs[Int32.Parse(parts[2])];
														if (dest != null) {
															FTCircuit._c16c_._c16d_ diag_entry = new FTCircuit._c16c_._c16d_();
															diag_entry.entries = new FTCircuit._c16c_._c16d_._c16e_[4];
															diag_entry._f23d_ = dest.ID;

															for (int i = 0; i < 4; i++) {
																diag_entry.entries[i] = new FTCircuit._c16c_._c16d_._c16e_();

																if (parts.Length >= i * 2 + 6) {
																	diag_entry.entries[i].color = _f3e66_(Int32.Parse(parts[i * 2 + 4]));
																	diag_entry.entries[i].active = Int32.Parse(parts[i * 2 + 5]) != 0;
																}
																else {
																	diag_entry.entries[i].color = Color.Black;
																	diag_entry.entries[i].active = i == 0;
																}

																if (diag_thickness.ContainsKey(diag_comp.GraphProps._e16e_)) {
																	diag_entry.entries[i].thickness = diag_thickness[diag_comp.GraphProps._e16e_];
																}
															}

															diag_comp.GraphProps._e16e_.components.Add(diag_entry);
														}
													}
												}
												catch { }
											}
										}

										if (section == BLOCK.Extras) {
											// gate lines attach a connector (field 3) to a
											// component (field 2). Unlike most lines, a failure
											// here ends the whole read with null.
											if (parts[0].StartsWith("gate") && parts.Length >= 4) {
												try {
													SydaRo gate_comp = (SydaRo)dxf_objs[Int32.Parse(parts[2])];
													FTConnector gate_conn = (FTConnector)dxf_objs[Int32.Parse(parts[3])];

													// A component without layers gets a default layer
													// first.
													if (gate_comp.GraphProps.Layers.Length < 1)
														gate_comp.GraphProps._f345f_("default");

													SydaRo.ComponentGraphics._c1a4_ gate_layer = gate_comp.GraphProps.Layers[0];
													FTKB._c1d0_ gate_kb = Kb._f3dae_(gate_comp._f33b3_);

													// If the knowledge base lists a PLCtrl or PRCtrl
													// slot whose value equals this line's keyword, the
													// connector goes on that named layer; otherwise it
													// goes on layer 0.
													if (gate_kb != null) {
														string slot_str = "PLCtrl";

														if (gate_kb.Slot != null && gate_kb.Slot.ContainsKey(slot_str) && gate_kb.Slot[slot_str]._f3d97_ == parts[0])
															gate_layer = gate_comp.GraphProps._f345f_(slot_str);

														slot_str = "PRCtrl";

														if (gate_kb.Slot != null && gate_kb.Slot.ContainsKey(slot_str) && gate_kb.Slot[slot_str]._f3d97_ == parts[0])
															gate_layer = gate_comp.GraphProps._f345f_(slot_str);
													}

													if (gate_layer.name == null)
														gate_layer.name = "default";

													// The connector's stored top-left becomes relative
													// to the component's centre, offset by half the
													// connector size. For example, a component at 100,50
													// with extent 40 by 20 has centre 120,60. A
													// connector at 118,58 with extent 4 by 4 ends at 118
													// − (120 − 2) = 0 and 58 − (60 − 2) = 0.
													gate_conn.GraphProps._f386d_.X -= (gate_comp.GraphProps.origin.X + gate_comp.GraphProps.extent.Width / 2) - gate_conn.GraphProps.extent.Width / 2;
													gate_conn.GraphProps._f386d_.Y -= (gate_comp.GraphProps.origin.Y + gate_comp.GraphProps.extent.Height / 2) - gate_conn.GraphProps.extent.Height / 2;

													gate_comp.AddConnector(gate_layer, gate_conn);

													// The ident comes from the knowledge-base ident list
													// at position _f3838_ − 1, read after the connector
													// has been added.
													if (gate_kb != null) {
														string ident = gate_kb._f2593_("ident", gate_comp._f3838_ - 1);
														if (ident != null) {
															gate_conn._f2c81_ = ident;
														}
													}

													// For a rotated component, the connector position is
													// rotated by 360 minus the component's rotation,
													// which undoes the rotation stored in the file.
													if (!FTCompare._f39d2_(gate_comp.GraphProps.rotation, 0)) {
														double conn_x = gate_conn.GraphProps._f386d_.X;
														double conn_y = gate_conn.GraphProps._f386d_.Y;
														gate_conn.GraphProps._f386d_.X = FTObject._f33ba_(1, 360.0 - gate_comp.GraphProps.rotation, conn_x, conn_y);
														gate_conn.GraphProps._f386d_.Y = FTObject._f33ba_(0, 360.0 - gate_comp.GraphProps.rotation, conn_x, conn_y);
													}
												}
												catch {
													return null;
												}
											}
											else if (parts[0] == "CON" && parts.Length >= 4) {
												// CON lines connect two connectors in both
												// directions. The line of whichever one has a line
												// is kept for a following Style attribute. A failure
												// ends the read with null.
												try {
													FTConnector conn1 = (FTConnector)dxf_objs[Int32.Parse(parts[2])];
													FTConnector conn2 = (FTConnector)dxf_objs[Int32.Parse(parts[3])];

													conn1.connection = conn2;
													conn2.connection = conn1;
													con_line = conn1.line != null ? conn1.line : conn2.line;
												}
												catch {
													return null;
												}
											}
											else if (line_str[0] == ' ' && con_line != null && parts[1] == "S" && parts.Length >= 5) {
												if (parts[2] == "Style" && parts[3].Equals("I")) {
													try {
														con_line.GraphProps.style = (LineStyle)Int32.Parse(parts[4]);
													}
													catch { }
												}
											}
										}
										else if (section == BLOCK.Symbols) {
											if (parts[0].Length > 0) {
												// A first field starting with a digit is the
												// primitive code; any other first field counts as
												// code 0.
												DXF sym_type = (DXF)(parts[0].IndexOfAny("0123456789".ToCharArray(), 0, 1) >= 0 ? Int32.Parse(parts[0]) : 0);

												if (parts.Length == 2 && parts[0] == "SYM") {
													// SYM begins a new symbol. Primitives collected so
													// far go to the previous component's layer "default"
													// plus its layer number, and the count restarts.
													if (cur_comp != null)
														cur_comp.GraphProps._f35da_(shapes, "default" + sym_layer, shape_count);

													shape_count = 0;
													sym_layer = 0;

													int prim_index = Int32.Parse(parts[1]);
													// The owner is looked up in the main table first. If
													// it isn't there, tables 1 to 17 are searched in
													// order, and the table number minus one becomes the
													// layer, so a hit in table 3 fills "default2".
													cur_comp = prim_index >= dxf_prims.Length ? null : dxf_prims[prim_index];

													if (cur_comp == null) {
														for (int i = 1; i < 18; i++) {
															if (dxf_prim_lists2[i] != null) {
																if (prim_index < dxf_prim_lists2[i].Length) {
																	cur_comp = dxf_prim_lists2[i][prim_index];

																	if (cur_comp != null) {
																		sym_layer = i - 1;
																		break;
																	}
																}
															}
														}
													}

													// With no owner, a message box is shown and cur_comp
													// stays null for the primitives that follow.
													if (cur_comp == null)
														MessageBox.Show("dxf_mapping");
												}
												else if (sym_type == DXF.DXF_LINE && parts.Length >= 4) {
													// Symbol coordinates are in 1/1024 units from the
													// component's top-left and are made centre-relative,
													// so 20480 in a 40-wide component gives 20 − 20 = 0.
													// Plain lines are rounded to three decimals and
													// drawn black with the default pen.
													double half_w = cur_comp.GraphProps.extent.Width / 2;
													double half_h = cur_comp.GraphProps.extent.Height / 2;

													PointD start_pt = new PointD(Int64.Parse(parts[1]) / 1024f - half_w, Int64.Parse(parts[2]) / 1024f - half_h);
													PointD end_pt = new PointD(Int64.Parse(parts[3]) / 1024f - half_w, Int64.Parse(parts[4]) / 1024f - half_h);

													shapes[shape_count] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
													shapes[shape_count++].AddLine(
														new PointD(Math.Round(start_pt.X, 3), Math.Round(start_pt.Y, 3)),
														new PointD(Math.Round(end_pt.X, 3), Math.Round(end_pt.Y, 3)),
														pen_width,
														Color.Black,
														LineStyle.STY_STDLINE,
														LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
												}
												else if (sym_type == DXF.DXF_EXTLINE && parts.Length >= 8) {
													double half_w = cur_comp.GraphProps.extent.Width / 2;
													double half_h = cur_comp.GraphProps.extent.Height / 2;

													PointD start_pt = new PointD(Int64.Parse(parts[1]) / 1024f - half_w, Int64.Parse(parts[2]) / 1024f - half_h);
													PointD end_pt = new PointD(Int64.Parse(parts[3]) / 1024f - half_w, Int64.Parse(parts[4]) / 1024f - half_h);

													// A thickness below the minimum pen width uses the
													// default pen. Values of 1024 or more are in 1/1024
													// units, so 2048 gives 2.
													double thickness = Double.Parse(parts[5]);

													if (thickness < SharedResources.min_pen_width)
														thickness = pen_width;
													if (thickness >= 1024.0)
														thickness /= 1024.0;

													int col = Int32.Parse(parts[6]);

													LineStyle style = (LineStyle)Int32.Parse(parts[7]);
													// Dashed lines shorter than 18 are drawn dotted.
													if (style == LineStyle.STY_DASH && FTCompare._f3e49_(start_pt, end_pt) < 18)
														style = LineStyle.STY_DOT;

													shapes[shape_count] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
													shapes[shape_count++].AddLine(start_pt, end_pt, thickness, _f3e66_(col), style,
														LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
												}
												else if (sym_type == DXF.DXF_SOLID && parts.Length >= 9) {
													// Solids have four corners. When the last two
													// coincide a triangle is drawn, otherwise a
													// quadrilateral, both filled with their outline
													// colour. The colour is optional and black by
													// default.
													double half_w = cur_comp.GraphProps.extent.Width / 2;
													double half_h = cur_comp.GraphProps.extent.Height / 2;

													double x1 = Int64.Parse(parts[1]) / 1024f - half_w;
													double y1 = Int64.Parse(parts[2]) / 1024f - half_h;
													double x2 = Int64.Parse(parts[3]) / 1024f - half_w;
													double y2 = Int64.Parse(parts[4]) / 1024f - half_h;
													double x3 = Int64.Parse(parts[5]) / 1024f - half_w;
													double y3 = Int64.Parse(parts[6]) / 1024f - half_h;
													double x4 = Int64.Parse(parts[7]) / 1024f - half_w;
													double y4 = Int64.Parse(parts[8]) / 1024f - half_h;
													PointD p1 = new PointD(x1, y1);
													PointD p2 = new PointD(x2, y2);
													PointD p3 = new PointD(x3, y3);
													PointD p4 = new PointD(x4, y4);

													Color col = Color.Black;

													if (parts.Length >= 10)
														col = _f3e66_(Int32.Parse(parts[9]));

													shapes[shape_count] = new SydaRo.ComponentGraphics._c1a4_._s2a_();

													if (FTCompare._f3e3c_(p3, p4, FTCompare.Epsilon))
														shapes[shape_count++]._f34ed_(
															new PointD[] { p1, p2, p3 },
															pen_width,
															col,
															col,
															LineStyle.STY_STDLINE,
															LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
													else
														shapes[shape_count++]._f34ed_(
															new PointD[] { p1, p2, p3, p4 },
															pen_width,
															col,
															col,
															LineStyle.STY_STDLINE,
															LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
												}
												else if (sym_type == DXF.DXF_CIRCLE && parts.Length >= 6) {
													// DXF_CIRCLE: center x, center y, radius, color, line type
													double half_w = cur_comp.GraphProps.extent.Width / 2;
													double half_h = cur_comp.GraphProps.extent.Height / 2;
													// A circle gives a centre, a radius in 1/1024 units,
													// a colour and a line style. Colour value 0xc0c0c0
													// is drawn as a black-filled circle; any other
													// colour gives an unfilled circle in that colour.
													PointD center = new PointD(Int64.Parse(parts[1]) / 1024f - half_w, Int64.Parse(parts[2]) / 1024f - half_h);
													double radius = Double.Parse(parts[3]) / 1024.0;
													int color_val = Int32.Parse(parts[4]);
													LineStyle line_style = (LineStyle)Int32.Parse(parts[5]);

													shapes[shape_count] = new SydaRo.ComponentGraphics._c1a4_._s2a_();

													if (color_val != 0xc0c0c0)
														shapes[shape_count++]._f333d_(center, radius, pen_width, _f3e66_(color_val), Color.Transparent, line_style, true);
													else
														shapes[shape_count++]._f333d_(center, radius, pen_width, Color.Black, Color.Black, line_style, true);
												}
												else if (sym_type == DXF.DXF_FCIRCLE && parts.Length >= 6) {
													// DXF_FCIRCLE: center x, center y, radius, fill color, line type
													double half_w = cur_comp.GraphProps.extent.Width / 2;
													double half_h = cur_comp.GraphProps.extent.Height / 2;
													// Filled circles use the same colour for outline and
													// fill.
													PointD center = new PointD(Int64.Parse(parts[1]) / 1024f - half_w, Int64.Parse(parts[2]) / 1024f - half_h);
													double radius = Double.Parse(parts[3]) / 1024.0;
													int color_val = Int32.Parse(parts[4]);
													LineStyle line_style = (LineStyle)Int32.Parse(parts[5]);

													shapes[shape_count] = new SydaRo.ComponentGraphics._c1a4_._s2a_();
													shapes[shape_count++]._f333d_(center, radius, pen_width, _f3e66_(color_val), _f3e66_(color_val), line_style, true);
												}
												else if (sym_type == DXF.DXF_ARC && parts.Length >= 9) {
													// DXF_ARC: center x, center y, radius, start angle, end angle, thickness, color, line type
													double half_w = cur_comp.GraphProps.extent.Width / 2;
													double half_h = cur_comp.GraphProps.extent.Height / 2;
													PointD center = new PointD(Int64.Parse(parts[1]) / 1024f - half_w, Int64.Parse(parts[2]) / 1024f - half_h);
													double radius = Double.Parse(parts[3]) / 1024.0;
													// Arc angles are in 1/1024 units, like the radius.
													// Thickness gets the same bounds as extended lines,
													// except that a value equal to the minimum pen width
													// also switches to the default.
													double start_angle = Double.Parse(parts[4]) / 1024.0;
													double end_angle = Double.Parse(parts[5]) / 1024.0;
													double thickness = Int32.Parse(parts[6]);

													if (thickness <= SharedResources.min_pen_width)
														thickness = pen_width;
													if (thickness >= 1024)
														thickness /= 1024;

													int color_val = Int32.Parse(parts[7]);
													LineStyle line_style = (LineStyle)Int32.Parse(parts[8]);

													shapes[shape_count] = new SydaRo.ComponentGraphics._c1a4_._s2a_();

													// A component mirrored horizontally (FLIPPED 1 or 3)
													// has its angles mirrored as 180 minus the angle and
													// then swapped, so 0 to 90 becomes 90 to 180.
													string flipped = cur_comp._f3827_("FLIPPED");
													if (flipped == "1" || flipped == "3") {
														start_angle = 180 - start_angle;
														end_angle = 180 - end_angle;
														double temp = start_angle;
														start_angle = end_angle;
														end_angle = temp;
													}

													shapes[shape_count++]._f333f_(center, radius, start_angle, end_angle, thickness, _f3e66_(color_val), Color.Transparent, line_style, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE, true);
												}
												else if (sym_type == DXF.DXF_TEXT && parts.Length >= 9) {
													double half_w = cur_comp.GraphProps.extent.Width / 2;
													double half_h = cur_comp.GraphProps.extent.Height / 2;
													PointD text_pos = new PointD(Int64.Parse(parts[1]) / 1024f - half_w, Int64.Parse(parts[2]) / 1024f - half_h);
													// Text height is scaled by 0.55 and floored, so 25
													// gives 13.
													double text_height = Math.Floor(Double.Parse(parts[3]) * .55);
													ADJUSTMENTTYPE xAlign = ADJUSTMENTTYPE.ADJ_NONE;
													ADJUSTMENTTYPE yAlign = ADJUSTMENTTYPE.ADJ_NONE;

													// Horizontal code 0 aligns left, 2 aligns right, and
													// 1, 3, 4 and 5 centre. Other codes leave no
													// alignment.
													switch (Int32.Parse(parts[4])) {
														case 0:
															xAlign = ADJUSTMENTTYPE.ADJ_LEFT;
															break;
														case 1:
														case 3:
														case 4:
														case 5:
															xAlign = ADJUSTMENTTYPE.ADJ_CENTER;
															break;
														case 2:
															xAlign = ADJUSTMENTTYPE.ADJ_RIGHT;
															break;
													}

													// Vertical code 0 means bottom alignment with a
													// third of the height added to Y; 1 means plain
													// bottom, 2 centre and 3 top.
													switch (Int32.Parse(parts[5])) {
														case 0:
															yAlign = ADJUSTMENTTYPE.ADJ_BOTTOM;
															text_pos.Y += text_height / 3;
															break;
														case 1:
															yAlign = ADJUSTMENTTYPE.ADJ_BOTTOM;
															break;
														case 2:
															yAlign = ADJUSTMENTTYPE.ADJ_CENTER;
															break;
														case 3:
															yAlign = ADJUSTMENTTYPE.ADJ_TOP;
															break;
													}

													int text_color = Int32.Parse(parts[6]);
													double text_angle = Double.Parse(parts[7]);
													// Angles above 1024 are in 1/1024 units and are
													// divided down; smaller values are degrees as read.
													if (text_angle > 1024.0)
														text_angle /= 1024.0;

													String text = parts[8];

													for (int i = 9; i < parts.Length; i++)
														text += " " + parts[i];

													String[] text_lines = new String[1];
													text_lines[0] = text;

													shapes[shape_count] = new SydaRo.ComponentGraphics._c1a4_._s2a_();

													// Left-aligned text on a component that has a model
													// name is shifted 2 to the left.
													if (cur_comp._f32fc_ != null && !string.IsNullOrEmpty(cur_comp._f32fc_.MoName) && xAlign == ADJUSTMENTTYPE.ADJ_LEFT)
														text_pos.Offset(-2, 0);

													shapes[shape_count++].AddText(text_pos, "Arial", FontStyle.Regular, text_height, xAlign, yAlign, text_angle, _f3e66_(text_color), Color.Transparent, text_lines);
												}
												else if (parts.Length == 1 && parts[0] == "ENDSYM") {
													// ENDSYM flushes the last symbol's primitives and
													// drops the owner, so stray primitives before the
													// next SYM have no owner.
													if (cur_comp != null)
														cur_comp.GraphProps._f35da_(shapes, "default" + sym_layer, shape_count);

													shape_count = 0;
													cur_comp = null;
													cur_ctrl_data = null;
												}
											}
										}
										else if (section == BLOCK.Dimensions) {
											if (parts[0].Length > 0) {
												if (parts.Length == 2 && parts[0] == "DSD") {
													// DSD n selects the component indexed by
													// dsd_prim_list n. Its raw line list is seeded with
													// literal header lines, and every following line is
													// appended up to and including ENDDSD. An unknown
													// index shows a message box, and the lines are not
													// kept.
													cur_comp = dsd_prims[Int32.Parse(parts[1])];

													if (cur_comp == null)
														MessageBox.Show("dsd_mapping");
													else {
														cur_comp.GraphProps._f359a_ = new List<string>();
														cur_comp.GraphProps._f359a_.Add("FluidSIM Schaltkreis2 20. 9.2007 15: 4:38");
														cur_comp.GraphProps._f359a_.Add("OBJ DXF");
														cur_comp.GraphProps._f359a_.Add("DXF O00 10240 10240 1786880 172032 0 0 0");
														cur_comp.GraphProps._f359a_.Add(" S dxf_prim_list V 0");
														cur_comp.GraphProps._f359a_.Add(" S dsd_prim_list V 0");
														cur_comp.GraphProps._f359a_.Add("0 0 0 # 0 0 0 0 0 0");
														cur_comp.GraphProps._f359a_.Add("ENDCT");
														cur_comp.GraphProps._f359a_.Add("BEGINDSD");
														cur_comp.GraphProps._f359a_.Add("DSD 0");
													}
												}
												else {
													if (cur_comp != null) {
														cur_comp.GraphProps._f359a_.Add(line_str);
													}

													if (parts.Length == 1 && parts[0] == "ENDDSD") {
														cur_comp = null;
														cur_ctrl_data = null;
													}
												}
											}
										}
										else if (section == BLOCK.Binary && parts[0] == "BINFILE") {
											// BINFILE gives a byte count. The next line is the
											// file name, followed by that many raw bytes. A size
											// of 0 reads nothing more and pairs no bitmap.
											int bin_size = int.Parse(parts[1]);
											if (bin_size > 0) {
												file_reader.BReadFile(buffer, 4000, reader, true);
												line_len = 0;
												for (; buffer[line_len] != 0; line_len++)
													;
												string bin_name = cur_str.GetString(buffer, 0, line_len);
												byte[] bin = new byte[bin_size];
												file_reader.BReadFile(bin, bin_size, reader, false);

												// SWF files found in the packed binary are taken
												// from there instead of from the bytes in the file.
												if (packed_binary != null && bin_name.ToLower().EndsWith(".swf") && packed_binary.Contains(bin_name)) {
													bin = packed_binary._f4185_(bin_name);
												}

												// The block belongs to the next bitmap in docs. If
												// there are more blocks than bitmaps, indexing past
												// the end throws and the read returns null.
												SydaRo doc = docs[doc_index++];
												try {
													string temp_file = null;

													// Contents already written during this read reuse
													// their temp file. Otherwise _f3400_ may return an
													// existing file for the data; only if it doesn't is
													// a new temp file written and registered both here
													// and in the shared file list. _f3e79_ then links
													// the bitmap to the chosen file.
													foreach (byte[] known_bin in temp_files.Keys) {
														if (FTCompare._f3fed_(known_bin, bin)) {
															temp_file = (string)temp_files[known_bin];
															break;
														}
													}

													if (temp_file == null) {
														SharedResources._c19d_ rtf_file = SharedResources._f3400_(bin);
														if (rtf_file != null) {
															temp_file = rtf_file.file_name;
														}
														else {
															temp_file = SharedResources.GetTempFileName();
															File.WriteAllBytes(temp_file, bin);
															temp_files.Add(bin, temp_file);
															SharedResources._c19d_.files.Add(new SharedResources._c19d_ { file_name = temp_file, data = bin });
														}
													}
													_f3e79_(bin_name, doc, temp_file);
												}
												catch { }
											}
										}
									}
								}
							}

							// Reading is done. The stream and reader are closed before the passes
							// below, which work only on the objects built so far.
							reader.Close();
							fs.Close();

							// Attributes whose names GetParseName knows are moved into the
							// component's DKI attributes. They are removed from the user list only
							// afterwards, because a List can't be changed while it is being
							// enumerated.
							foreach (SydaRo dxf_comp in circuit) {
								if (dxf_comp._f3831_ != null) {
									ArrayList attrib_update_list = new ArrayList();

									foreach (SydaRo.ComponentAttribute attrib in dxf_comp._f3831_) {
										string attrib_key = GetParseName(attrib.name);

										if (attrib_key != null) {
											attrib_update_list.Add(attrib);
											dxf_comp.DKI.SetAttribute(attrib_key, attrib.name, attrib.value, attrib.comment);
										}
									}

									foreach (SydaRo.ComponentAttribute attrib in attrib_update_list)
										dxf_comp._f3831_.Remove(attrib);
								}

								// connectors are by default not on the parts list, all other components only if they have a designation or components
								if (dxf_comp._f33b4_ == FTObject.ObjectType._e164_ || (string.IsNullOrEmpty(dxf_comp.designation) && string.IsNullOrEmpty(dxf_comp.DKI.part_nr) && string.IsNullOrEmpty(dxf_comp.DKI.description)))
									dxf_comp._f1183_ = false;
							}

							// The parts list settings are cloned, so the returned object is no
							// longer the text box's own instance.
							parts_list_options = parts_list_options.Clone();

							// Circuit-wide passes run in a set order. _f3266_ runs both before and
							// after the optional _f135e_, which is skipped when _f3e71_ is set.
							FTCircuit._f3287_(circuit);
							FTCircuit._f3271_(circuit);

							FTCircuit._f3266_(circuit);
							FTCircuit._f326f_(circuit);

							if (!_f3e71_)
								FTCircuit._f135e_(circuit, null, false);

							FTCircuit._f3266_(circuit);

							// Numbered default layers whose _f35d5_ is below 1 are hidden, except
							// on the MPYE proportional valve. Errors for one component don't stop
							// the others.
							foreach (SydaRo ft_com in circuit) {
								try {
									if (ft_com._f32fc_.MoName == null || ft_com._f32fc_.MoName != "Pneu.Proportional.MPYE") {
										foreach (SydaRo.ComponentGraphics._c1a4_ layer in ft_com.GraphProps.Layers) {
											if (layer.name != "default" && layer.name.StartsWith("default"))
												if (layer._f35d5_ < 1)
													layer.visible = false;
										}
									}
								}
								catch { }
							}

							// FLIPPED 1 mirrors in X, 2 in Y and 3 in both. Components with a
							// picture parameter only negate connector positions and the scale
							// sign. Others negate the scale and, unless they are bitmaps, scale
							// every layer by it.
							foreach (SydaRo ft_com in circuit) {
								try {
									if (!string.IsNullOrEmpty(ft_com._f32fc_._f3756_("picture"))) {
										string str_val = ft_com._f3827_("FLIPPED");

										if (str_val == "1" || str_val == "3") {
											foreach (FTConnector conn in ft_com.GetAllConnectors()) {
												conn.GraphProps._f386d_.X = -conn.GraphProps._f386d_.X;
											}

											ft_com.GraphProps._f248_ = -ft_com.GraphProps._f248_;
										}

										if (str_val == "2" || str_val == "3") {
											foreach (FTConnector conn in ft_com.GetAllConnectors()) {
												conn.GraphProps._f386d_.Y = -conn.GraphProps._f386d_.Y;
											}

											ft_com.GraphProps._f249_ = -ft_com.GraphProps._f249_;
										}
									}
									else {
										string str_val = ft_com._f3827_("FLIPPED");

										if (str_val == "1" || str_val == "3") {
											ft_com.GraphProps._f248_ = -ft_com.GraphProps._f248_;
										}

										if (str_val == "2" || str_val == "3") {
											ft_com.GraphProps._f249_ = -ft_com.GraphProps._f249_;
										}

										if (ft_com._f33b4_ != FTObject.ObjectType.Bitmap && (!FTCompare._f39d2_(ft_com.GraphProps._f248_, 1) || !FTCompare._f39d2_(ft_com.GraphProps._f249_, 1))) {
											foreach (SydaRo.ComponentGraphics._c1a4_ layer in ft_com.GraphProps.Layers) {
												layer._f35e2_(ft_com.GraphProps._f248_, ft_com.GraphProps._f249_, true, false);
											}
										}
									}
								}
								catch { }
							}

							foreach (SydaRo ft_com in circuit) {
								// Objects of type _e164_ with _f3838_ below 4 get one extra 10 by
								// 10 connector at the centre, of the first connector's kind.
								if (ft_com._f33b4_ == FTObject.ObjectType._e164_ && ft_com._f3838_ < 4) {
									foreach (FTConnector conn in ft_com.GetAllConnectors()) {
										if (conn != null) {
											FTConnector extra_conn = new FTConnector(conn._f274a_);

											ft_com.AddConnector(ft_com.GraphProps.Layers[0], extra_conn);

											extra_conn.GraphProps._f386d_ = new PointD(0, 0);
											extra_conn.GraphProps.extent = new _s20_(10, 10);
											break;
										}
									}
								}
							}

							foreach (SydaRo ft_com in circuit) {
								if (ft_com.IsGrafcetTransition) {
									// Grafcet transitions with _f3838_ below 3 get a hidden GC_T_A
									// connector at the centre.
									if (ft_com._f3838_ < 3) {
										foreach (FTConnector conn in ft_com.GetAllConnectors()) {
											if (conn != null) {
												FTConnector extra_conn = new FTConnector(conn._f274a_);

												ft_com.AddConnector(ft_com.GraphProps.Layers[0], extra_conn);

												extra_conn.GraphProps._f386d_ = new PointD(0, 0);
												extra_conn.GraphProps.extent = new _s20_(10, 10);
												extra_conn._f2c81_ = "GC_T_A";
												extra_conn.GraphProps.visible = false;
												break;
											}
										}
									}
								}
								else if (ft_com.IsGrafcetStep) {
									// Grafcet steps keep their drawing as StaticLayer and receive
									// copies of template layers whose names start with GS. The
									// copies are scaled by the ratio of the step's extent to the
									// GSStatic template layer, so a 60-wide step with a 30-wide
									// template doubles the width.
									string mod_flag = ft_com._f32fc_._f3756_("flags");

									List<SydaRo.ComponentGraphics._c1a4_> layer_list = new List<SydaRo.ComponentGraphics._c1a4_>();

									ft_com.GraphProps.Layers[0].name = "StaticLayer";
									layer_list.Add(ft_com.GraphProps.Layers[0]);

									RectangleD rd = ft_com.GraphProps.Layers[0].GetRealExtent();
									double f_factor = 1;
									double f_factor2 = 1;

									try {
										foreach (SydaRo.ComponentGraphics._c1a4_ layer in SharedResources._f3062_.GraphProps.Layers) {
											if (layer.name.StartsWith("GSStatic") && layer._f35b5_ != null) {
												f_factor = rd.Width / layer.GetRealExtent().Width;
												f_factor2 = rd.Height / layer.GetRealExtent().Height;
											}
										}
									}
									catch { }

									foreach (SydaRo.ComponentGraphics._c1a4_ layer in SharedResources._f3062_.GraphProps.Layers) {
										if (layer.name.StartsWith("GS") && layer._f35b5_ == null) {
											SydaRo.ComponentGraphics._c1a4_ new_layer = layer.Clone(true, true);

											// The GS prefix is dropped from the copied layer's
											// name. A layer is visible when its lowercase name
											// appears in the step's flags text, but never when the
											// name contains initial.
											new_layer.name = new_layer.name.Substring(2);
											new_layer._f359e_(-new_layer.reference_x, -new_layer.reference_y);
											new_layer._f35e2_(f_factor, f_factor2, true, false);
											layer_list.Add(new_layer);

											new_layer.visible = !new_layer.name.ToLower().Contains("initial") && mod_flag.Contains(new_layer.name.ToLower());
										}
									}

									ft_com.GraphProps.Layers = layer_list.ToArray();
								}
								else if (ft_com.IsGrafcetAction) {
									int action_type;

									// Grafcet actions get the same treatment with GA template
									// layers, and the five named variant layers start hidden.
									ft_com._f32fc_._f3755_("actionType", out action_type);

									List<SydaRo.ComponentGraphics._c1a4_> layer_list = new List<SydaRo.ComponentGraphics._c1a4_>();

									ft_com.GraphProps.Layers[0].name = "StaticLayer";
									layer_list.Add(ft_com.GraphProps.Layers[0]);

									RectangleD rd = ft_com.GraphProps.Layers[0].GetRealExtent();
									double f_factor = 1;
									double f_factor2 = 1;

									try {
										foreach (SydaRo.ComponentGraphics._c1a4_ layer in SharedResources._f3062_.GraphProps.Layers) {
											if (layer.name.StartsWith("GAStatic") && layer._f35b5_ != null) {
												f_factor = rd.Width / layer.GetRealExtent().Width;
												f_factor2 = rd.Height / layer.GetRealExtent().Height;
											}
										}
									}
									catch { }

									foreach (SydaRo.ComponentGraphics._c1a4_ layer in SharedResources._f3062_.GraphProps.Layers) {
										if (layer.name.StartsWith("GA") && layer._f35b5_ == null) {
											SydaRo.ComponentGraphics._c1a4_ new_layer = layer.Clone(true, true);

											new_layer.name = new_layer.name.Substring(2);
											new_layer._f359e_(-new_layer.reference_x, -new_layer.reference_y);
											new_layer._f35e2_(f_factor, f_factor2, true, false);

											if (new_layer.name == "OnActivation")
												new_layer.visible = false;
											if (new_layer.name == "OnDeactivation")
												new_layer.visible = false;
											if (new_layer.name == "Conditional")
												new_layer.visible = false;
											if (new_layer.name == "OnEvent")
												new_layer.visible = false;
											if (new_layer.name == "ForcedControlOrder")
												new_layer.visible = false;

											layer_list.Add(new_layer);
										}
									}

									ft_com.GraphProps.Layers = layer_list.ToArray();
								}
							}

							// Every object moves by 1,1 and then runs _f3597_.
							foreach (SydaRo ft_com in circuit) {
								ft_com.GraphProps.origin.Offset(1, 1);
								ft_com.GraphProps._f3597_();
							}

							// Centres of all connected connectors are recorded before the
							// conversions below. At the end, lines whose connectors moved are
							// adjusted by the difference.
							Dictionary<long, PointD> velement_connections = new Dictionary<long, PointD>();

							foreach (SydaRo dxf_comp in circuit) {
								foreach (FTConnector dxf_conn in dxf_comp.GetAllConnectors()) {
									if (dxf_conn.line != null)
										dxf_conn.line._f3393_();

									if (dxf_conn.connection != null)
										velement_connections.Add(dxf_conn.ID, dxf_conn.Center);
								}
							}

							bool connectors_added = false;

							// The loop runs over a snapshot of the circuit, so objects added to it
							// inside the loop are not visited here.
							foreach (SydaRo comp in circuit.ToArray()) {
								try {
									// Each connector on layer 0 is mapped to the component found
									// by _f3891_. The map is used by CheckZeroDistanceStops at the
									// end of this pass.
									Dictionary<FTConnector, SydaRo> conn_comps = new Dictionary<FTConnector, SydaRo>();

									if (comp.GraphProps.Layers != null && comp.GraphProps.Layers.Length > 0 && comp.GraphProps.Layers[0]._f35d5_ > 0) {
										foreach (FTConnector conn in comp.GraphProps.Layers[0]._f35b5_) {
											SydaRo comp2 = conn._f3891_(circuit);

											if (comp2 != null)
												conn_comps.Add(conn, comp2);
										}
									}

									string mo_name = comp._f32fc_.MoName;

									try {
										if (comp._f33b3_ != null) {
											// Listed cylinders are converted to the configurable
											// cylinder model. && binds tighter than ||, so each
											// table is checked together with its own medium flag.
											// Parameters come from the knowledge base only if none
											// exist yet.
											if (comp._f3943_ && OldPneuCylinders.ContainsKey(comp._f33b3_) || comp._f3942_ && OldHydCylinders.ContainsKey(comp._f33b3_)) {
												if (comp._f3942_)
													mo_name = "Hyd.Actuator.CYL_CONF";
												else
													mo_name = "Pneu.Actuator.CYL_CONF";

												comp._f32fc_.MoName = mo_name;

												if (comp._f32fc_.Parameter == null) {
													FTKB._c1d0_ ctrl_data2 = Kb._f3d9f_(mo_name);

													if (ctrl_data2 != null)
														comp._f32fc_.Parameter = ctrl_data2.CopyParamList();
												}

												// Three special cylinder names set preset options
												// after conversion.
												if (comp._f33b3_ == "PAL1") {
													comp._f32fc_._f38e8_("connector_left", true);
													comp._f32fc_._f38e8_("connector_right", false);
													comp._f32fc_._f38e8_("spring_right", true);
												}

												if (comp._f33b3_ == "PAL2") {
													comp._f32fc_._f38e8_("damping_left", true);
													comp._f32fc_._f38e8_("damping_right", true);
													comp._f3828_("DAMPING_ADJ_L", "T");
												}

												if (comp._f33b3_ == "PAL3") {
													comp._f32fc_._f38e8_("damping_left", true);
													comp._f32fc_._f38e8_("damping_right", true);
													comp._f32fc_._f38e8_("rod_left", false);
													comp._f32fc_._f38e8_("rod_right", false);
													comp._f32fc_._f38e8_("cylNumber", 0);
													comp._f3828_("COUPLING", "T");
													comp._f3828_("SENSING", "T");
												}
											}
										}
									}
									catch { }

									try {
										if (mo_name == null && comp._f33b3_ != null) {
											// Listed directional valves without a model name are
											// converted. The table entry is a space-separated list
											// of tokens. The first token from B2 to B8 picks the
											// body table, pin count, model suffix and object name,
											// with an H prefix for hydraulic; for example, B4
											// gives FourPins and WV_4.
											if (comp._f3943_ && OldPneuValves.ContainsKey(comp._f33b3_) || comp._f3942_ && OldHydValves.ContainsKey(comp._f33b3_)) {
												bool isHyd = comp._f3942_;
												string[] ps = null;
												string old_mo_name = "";

												if (isHyd) {
													mo_name = "Hyd.DirectionalValve";
													ps = OldHydValves[comp._f33b3_].Split(' ');
													old_mo_name = "H";
												}
												else {
													mo_name = "Pneu.DirectionalValve";
													ps = OldPneuValves[comp._f33b3_].Split(' ');
												}

												string actuation_str = "";
												int n_pins = 0;
												Dictionary<string, string> valve_bodies = null;

												foreach (string s in ps) {
													if (s.StartsWith("B2")) {
														valve_bodies = v2bodies;
														mo_name = mo_name + ".TwoPins";
														comp._f33b3_ = old_mo_name + "WV_2";
														n_pins = 2;
														break;
													}

													if (s.StartsWith("B3")) {
														valve_bodies = v3bodies;
														mo_name = mo_name + ".ThreePins";
														comp._f33b3_ = old_mo_name + "WV_3";
														n_pins = 3;
														break;
													}

													if (s.StartsWith("B4")) {
														valve_bodies = v4bodies;
														mo_name = mo_name + ".FourPins";
														comp._f33b3_ = old_mo_name + "WV_4";
														n_pins = 4;
														break;
													}

													if (s.StartsWith("B5")) {
														valve_bodies = v5bodies;
														mo_name = mo_name + ".FivePins";
														comp._f33b3_ = old_mo_name + "WV_5";
														n_pins = 5;
														break;
													}

													if (s.StartsWith("B6")) {
														valve_bodies = v6bodies;
														mo_name = mo_name + ".SixPins";
														comp._f33b3_ = old_mo_name + "WV_6";
														n_pins = 6;
														break;
													}

													if (s.StartsWith("B8")) {
														valve_bodies = v8bodies;
														mo_name = mo_name + ".EightPins";
														comp._f33b3_ = old_mo_name + "WV_8";
														n_pins = 8;
														break;
													}
												}

												comp._f32fc_.MoName = mo_name;

												FTKB._c1d0_ ctrl_data2 = Kb._f3d9f_(mo_name);

												if (ctrl_data2 != null)
													comp._f32fc_.Parameter = ctrl_data2.CopyParamList();

												int pin_number = 1;

												if (comp.Slots == null)
													comp.Slots = new Dictionary<string, string>();

												// Each token found among the body table's values
												// adds "(n<tab>key) " to the valve class, numbered
												// from 1 in token order. Actuation tokens fill the
												// left and right slots, and spring tokens set
												// parameters. A duplicate slot throws; the catch
												// clears the local model name, so the template setup
												// below is skipped for this component.
												foreach (string s in ps) {
													string part_id = "";

													if (valve_bodies != null) {
														foreach (string body_key in valve_bodies.Keys) {
															if (valve_bodies[body_key] == s) {
																part_id = body_key;

																actuation_str += "(" + pin_number + "\t" + part_id + ") ";
																pin_number++;
																break;
															}
														}
													}

													if (s.StartsWith("AMECHL")) {
														string val = s;

														// A mechanical actuation whose flow direction comes
														// from the same side is switched to its other
														// variant.
														if (val == "AMECHL3b" && comp.Slots.ContainsKey("DIR") && comp.Slots["DIR"] == "L->R")
															val = "AMECHL3a";

														comp.Slots.Add("ACTUATION_L_ME", val);
													}

													if (s.StartsWith("AMANL"))
														comp.Slots.Add("ACTUATION_L_MA", s);

													if (s.StartsWith("AEML"))
														comp.Slots.Add("ACTUATION_L_EL_PN", s);

													if (s.StartsWith("APNEUL"))
														comp.Slots.Add("ACTUATION_L_EL_PN", s);

													if (s.StartsWith("AMECHR")) {
														string val = s;

														if (val == "AMECHR3b" && comp.Slots.ContainsKey("DIR") && comp.Slots["DIR"] == "R->L")
															val = "AMECHR3a";

														comp.Slots.Add("ACTUATION_R_ME", val);
													}

													if (s.StartsWith("AMANR"))
														comp.Slots.Add("ACTUATION_R_MA", s);

													if (s.StartsWith("AEMR"))
														comp.Slots.Add("ACTUATION_R_EL_PN", s);

													if (s.StartsWith("APNEUR"))
														comp.Slots.Add("ACTUATION_R_EL_PN", s);

													if (s.StartsWith("PLTL"))
														comp.Slots.Add("PILOT_L", "T");

													if (s.StartsWith("PLTR"))
														comp.Slots.Add("PILOT_R", "T");

													if (s.StartsWith("SPR"))
														comp._f32fc_._f38e8_("springR", true);

													if (s.StartsWith("SPL"))
														comp._f32fc_._f38e8_("springL", true);
												}

												// The reset position is (2, unless the slot was
												// BLOCKED, which gives (1.
												if (!comp.Slots.ContainsKey("POS_RESET")) {
													comp.Slots.Add("POS_RESET", "(2");
												}
												else if (comp.Slots["POS_RESET"] == "BLOCKED") {
													comp.Slots["POS_RESET"] = "(1";
												}
												else {
													comp.Slots["POS_RESET"] = "(2";
												}

												comp.Slots.Add("VALUECLASS", actuation_str.Trim(' '));

												// Among fluid connectors more than 12 from the
												// centre line, this counts them and finds the
												// smallest Y, the largest Y (held in
												// most_negative_link_y2) and the largest X.
												int n_connectors = 0;
												double most_negative_link_y = 0;
												double most_negative_link_y2 = -1000;
												double most_positive_link_x = -1000;

												foreach (FTConnector conn in comp.GraphProps.Layers[0]._f35b5_) {
													if ((conn._f274a_ == FTObject._c2e0_.Pneumatic || conn._f274a_ == FTObject._c2e0_.Hydraulic) && (int)Math.Abs(Math.Round(conn.GraphProps._f386d_.Y)) > 12) {
														n_connectors++;

														if (conn.GraphProps._f386d_.Y < most_negative_link_y)
															most_negative_link_y = conn.GraphProps._f386d_.Y;

														if (conn.GraphProps._f386d_.Y > most_negative_link_y2)
															most_negative_link_y2 = conn.GraphProps._f386d_.Y;

														if (conn.GraphProps._f386d_.X > most_positive_link_x)
															most_positive_link_x = conn.GraphProps._f386d_.X;
													}
												}

												// A 3-pin valve with too few fluid connectors gets
												// one more, 12 to the right of the rightmost, at the
												// largest Y.
												if (n_pins == 3 && n_connectors < n_pins) {
													FTConnector conn3 = new FTConnector(FTObject._c2e0_.Pneumatic);

													conn3.GraphProps.extent = new _s20_(10, 10);
													conn3.GraphProps._f386d_ = new PointD(most_positive_link_x + 12, most_negative_link_y2);
													comp.AddConnector(comp.GraphProps.Layers[0], conn3);
													conn3._f3a1f_ = FTConnector._f3a1e_._e1ce_;
													connectors_added = true;
												}

												// A 5-pin valve with too few gets one connector 12
												// left of the rightmost, swapped into connector
												// position 2, and another at the rightmost X.
												if (n_pins == 5 && n_connectors < n_pins) {
													FTConnector conn3 = new FTConnector(FTObject._c2e0_.Pneumatic);

													conn3.GraphProps.extent = new _s20_(10, 10);
													conn3.GraphProps._f386d_ = new PointD(most_positive_link_x - 12, most_negative_link_y2);
													comp.AddConnector(comp.GraphProps.Layers[0], conn3);
													conn3._f3a1f_ = FTConnector._f3a1e_._e1ce_;

													FTConnector conn_temp = comp.GraphProps.Layers[0]._f35b4_[2];

													comp.GraphProps.Layers[0]._f35b4_[2] = conn3;
													comp.GraphProps.Layers[0]._f35b4_[comp.GraphProps.Layers[0]._f35d5_ - 1] = conn_temp;

													FTConnector conn4 = new FTConnector(FTObject._c2e0_.Pneumatic);

													conn4.GraphProps.extent = new _s20_(10, 10);
													conn4.GraphProps._f386d_ = new PointD(most_positive_link_x + 0, most_negative_link_y2);
													comp.AddConnector(comp.GraphProps.Layers[0], conn4);
													conn4._f3a1f_ = FTConnector._f3a1e_._e1ce_;

													connectors_added = true;
												}

												int pneu_conn_counter = 1;
												// All connectors shift so that the largest Y lands
												// on 18; for example, a largest Y of 30 shifts
												// everything by −12.
												double dist = 18 - most_negative_link_y2;

												foreach (FTConnector conn in comp.GraphProps.Layers[0]._f35b5_) {
													conn.GraphProps._f386d_.Y += dist;

													// Fluid connectors far from the centre line are
													// named C1, C2 and so on in layer order; nearer ones
													// get PL or PR by side. Mechanical and electric
													// labels become ML, MR, EL and ER the same way.
													if (conn._f274a_ == FTObject._c2e0_.Pneumatic || conn._f274a_ == FTObject._c2e0_.Hydraulic) {
														if ((int)Math.Abs(Math.Round(conn.GraphProps._f386d_.Y)) > 12) {
															conn._f2c81_ = "C" + pneu_conn_counter;
															pneu_conn_counter++;
														}
														else if (conn.GraphProps._f386d_.X < 0) {
															conn._f2c81_ = "PL";
														}
														else {
															conn._f2c81_ = "PR";
														}
													}

													if (conn._f274a_ == FTObject._c2e0_.MechanicalLabel) {
														if (conn.GraphProps._f386d_.X < 0) {
															conn._f2c81_ = "ML";
														}
														else {
															conn._f2c81_ = "MR";
														}
													}

													if (conn._f274a_ == FTObject._c2e0_.ElectricLabel) {
														if (conn.GraphProps._f386d_.X < 0) {
															conn._f2c81_ = "EL";
														}
														else {
															conn._f2c81_ = "ER";
														}
													}
												}
											}
										}
									}
									catch {
										mo_name = null;
									}

									// Five-pin bodies are rearranged relative to C1's X and C3's
									// Y. C1 and C2 are placed at C3's Y minus 36, and C2 to C5
									// take X offsets 24, 0, 12 and 24. For example, with C3 at Y
									// 18, C1 and C2 end at Y −18.
									if (comp._f3910_ && comp._f32fc_.MoName.Contains("FivePins")) {
										FTConnector conn1 = comp._f3853_("C1");
										FTConnector conn2 = comp._f3853_("C2");
										FTConnector conn3 = comp._f3853_("C3");
										FTConnector conn4 = comp._f3853_("C4");
										FTConnector conn5 = comp._f3853_("C5");
										double x0 = conn1.GraphProps._f386d_.X;
										double y0 = conn3.GraphProps._f386d_.Y;

										conn1.GraphProps._f386d_.Y = y0 - 36;
										conn2.GraphProps._f386d_.Y = y0 - 36;
										conn2.GraphProps._f386d_.X = x0 + 24;
										conn3.GraphProps._f386d_.X = x0 + 0;
										conn4.GraphProps._f386d_.X = x0 + 12;
										conn5.GraphProps._f386d_.X = x0 + 24;
									}

									// The rest of this pass needs the three shared template
									// objects and a model name.
									if (SharedResources._f305e_ != null && SharedResources._f3343_ != null
										&& SharedResources._f3344_ != null && mo_name != null) {
										FTKB._c1d0_ ctrl_data2 = Kb._f3d9f_(mo_name);

										if (mo_name.StartsWith("Pneu.Actuator.CYL_CONF")) {
											SetupCylinder(comp, SharedResources._f305e_, circuit);
											int cyl_number;
											double d_piston, d_rod;

											// A multiple cylinder divides its diameters by the
											// square root of the count, so 4 cylinders with
											// d_piston 40 get 20, and the total piston area
											// matches the single value.
											if (comp._f32fc_._f3755_("cylNumber", out cyl_number) && cyl_number > 1 &&
												comp._f32fc_._f3754_("d_piston", out d_piston) &&
												comp._f32fc_._f3754_("d_rod", out d_rod)) {
												d_piston /= Math.Sqrt(cyl_number);
												d_rod /= Math.Sqrt(cyl_number);

												comp._f32fc_._f38e8_("d_piston", d_piston);
												comp._f32fc_._f38e8_("d_rod", d_rod);
											}
										}
										else if (mo_name.StartsWith("Hyd.Actuator.CYL_CONF")) {
											string force_profile = comp._f32fc_._f3756_("F_var_ex");

											// A hydraulic cylinder whose force profile is empty or
											// "{0, 0}" switches to the constant-force setting.
											if (string.IsNullOrEmpty(force_profile) || force_profile == "{0, 0}") {
												comp._f32fc_._f38e8_("use_F_const", true);
											}

											SetupCylinder(comp, SharedResources._f305f_, circuit);

											int cyl_number;
											double d_piston, d_rod;

											if (comp._f32fc_._f3755_("cylNumber", out cyl_number) && cyl_number > 1 &&
												comp._f32fc_._f3754_("d_piston", out d_piston) &&
												comp._f32fc_._f3754_("d_rod", out d_rod)) {
												d_piston /= Math.Sqrt(cyl_number);
												d_rod /= Math.Sqrt(cyl_number);

												comp._f32fc_._f38e8_("d_piston", d_piston);
												comp._f32fc_._f38e8_("d_rod", d_rod);
											}
										}
										else if (mo_name.StartsWith("Pneu.DirectionalValve")) {
											_f3ec8_(comp, SharedResources._f3343_, circuit);
										}
										else if (mo_name.StartsWith("Hyd.DirectionalValve")) {
											_f3ec8_(comp, SharedResources._f3344_, circuit);
										}
										else if (mo_name.StartsWith("Pneu.Proportional.MPYE")) {
											// The MPYE valve is marked as a proportional valve. If
											// its S connector is an electric label, it is linked
											// to its label and moved from layer 0 to layer 1.
											// Layer 1 becomes the visible Slide layer, animated by
											// PIC_DV_x over 36.
											if (comp._f3826_ == null)
												comp._f3826_ = new SydaRo._c1ac_();

											comp._f3826_._f526_ = "proportional-valve";

											FTConnector prop_conn = comp._f3853_("S");

											if (prop_conn != null && (prop_conn._f274a_ == FTObject._c2e0_.PropElectricLabel || prop_conn._f274a_ == FTObject._c2e0_.ElectricLabel)) {
												if (prop_conn._f387b_ == null)
													prop_conn._f387b_ = new FTConnector._c1bc_();
												SetLabelLink(comp, ctrl_data2, prop_conn);

												if (comp.GraphProps.Layers.Length > 1) {
													comp.GraphProps.Layers[0]._ff67_(prop_conn);
													comp.GraphProps.Layers[1].AddConnector(prop_conn);
													comp.GraphProps.Layers[1].name = "Slide";
													comp.GraphProps.Layers[1].visible = true;
													comp.GraphProps.Layers[1].Animations = new SydaRo.ComponentGraphics._c1a4_._c1a5_();
													comp.GraphProps.Layers[1].Animations.attribute = "PIC_DV_x";
													comp.GraphProps.Layers[1].Animations.dx = 36;
												}
											}
										}
										else if (mo_name.StartsWith("Hyd.Proportional.PressureReliefValve") || mo_name.StartsWith("Hyd.Proportional.PressureReducingValvePiloted") || mo_name.StartsWith("Hyd.Supply.PumpProportional")) {
											// The other proportional valves get their S connector
											// linked, and a coil target with a description is
											// created when none exists. Throttle and directional
											// valves animate a Slide layer by PIC_x over 24.
											if (comp._f3826_ == null)
												comp._f3826_ = new SydaRo._c1ac_();

											comp._f3826_._f526_ = "proportional-valve";

											FTConnector prop_conn = comp._f3853_("S");

											if (prop_conn != null && (prop_conn._f274a_ == FTObject._c2e0_.PropElectricLabel || prop_conn._f274a_ == FTObject._c2e0_.ElectricLabel)) {
												SetLabelLink(comp, ctrl_data2, prop_conn);

												if (prop_conn._f387b_ == null) {
													prop_conn._f387b_ = new FTConnector._c1bc_();
													prop_conn._f387b_._f1480_ = "prop-solenoid-valve-coil-target";
													prop_conn._f387b_.description = "~ElectricPropValveActuation";
												}

												if (comp.GraphProps.Layers.Length > 1) {
													comp.GraphProps.Layers[0]._ff67_(prop_conn);
													comp.GraphProps.Layers[1].AddConnector(prop_conn);
												}
											}
										}
										else if (mo_name.StartsWith("Hyd.Proportional.ThrottleValve")) {
											if (comp._f3826_ == null)
												comp._f3826_ = new SydaRo._c1ac_();

											comp._f3826_._f526_ = "proportional-valve";

											FTConnector prop_conn = comp._f3853_("S");

											if (prop_conn != null && (prop_conn._f274a_ == FTObject._c2e0_.PropElectricLabel || prop_conn._f274a_ == FTObject._c2e0_.ElectricLabel)) {
												SetLabelLink(comp, ctrl_data2, prop_conn);

												if (prop_conn._f387b_ == null) {
													prop_conn._f387b_ = new FTConnector._c1bc_();
													prop_conn._f387b_._f1480_ = "prop-solenoid-valve-coil-target";
													prop_conn._f387b_.description = "~ElectricPropValveActuation";
												}

												if (comp.GraphProps.Layers.Length > 1) {
													comp.GraphProps.Layers[0]._ff67_(prop_conn);
													comp.GraphProps.Layers[1].AddConnector(prop_conn);
													comp.GraphProps.Layers[1].name = "Slide";
													comp.GraphProps.Layers[1].visible = true;
													comp.GraphProps.Layers[1].Animations = new SydaRo.ComponentGraphics._c1a4_._c1a5_();
													comp.GraphProps.Layers[1].Animations.attribute = "PIC_x";
													comp.GraphProps.Layers[1].Animations.dx = 24;
												}
											}
										}
										else if (mo_name.StartsWith("Hyd.Proportional.DirectionalValve43_02")) {
											if (comp._f3826_ == null)
												comp._f3826_ = new SydaRo._c1ac_();

											comp._f3826_._f526_ = "proportional-valve";

											FTConnector prop_conn = comp._f3853_("S");

											if (prop_conn != null && (prop_conn._f274a_ == FTObject._c2e0_.PropElectricLabel || prop_conn._f274a_ == FTObject._c2e0_.ElectricLabel)) {
												SetLabelLink(comp, ctrl_data2, prop_conn);

												if (prop_conn._f387b_ == null) {
													prop_conn._f387b_ = new FTConnector._c1bc_();
													prop_conn._f387b_._f1480_ = "solenoid-coil-clpc-target";
													prop_conn._f387b_.description = "~ProportionalValveSolenoidPositionControlled";
												}

												if (comp.GraphProps.Layers.Length > 1) {
													comp.GraphProps.Layers[0]._ff67_(prop_conn);
													comp.GraphProps.Layers[1].AddConnector(prop_conn);
													comp.GraphProps.Layers[1].name = "Slide";
													comp.GraphProps.Layers[1].visible = true;
													comp.GraphProps.Layers[1].Animations = new SydaRo.ComponentGraphics._c1a4_._c1a5_();
													comp.GraphProps.Layers[1].Animations.attribute = "PIC_x";
													comp.GraphProps.Layers[1].Animations.dx = 24;
												}
											}
										}
										else if (mo_name.StartsWith("Hyd.Proportional.DirectionalValve43_01")) {
											if (comp._f3826_ == null)
												comp._f3826_ = new SydaRo._c1ac_();

											comp._f3826_._f526_ = "proportional-valve";

											// This valve model has two coil connectors, Y1 and Y2,
											// and both must exist. Both are linked and moved to
											// the Slide layer, and only Y1's kind is checked.
											FTConnector prop_conn = comp._f3853_("Y1");
											FTConnector prop_conn2 = comp._f3853_("Y2");

											if (prop_conn != null && prop_conn2 != null) {
												if (prop_conn._f274a_ == FTObject._c2e0_.PropElectricLabel || prop_conn._f274a_ == FTObject._c2e0_.ElectricLabel) {
													SetLabelLink(comp, ctrl_data2, prop_conn);

													if (prop_conn._f387b_ == null) {
														prop_conn._f387b_ = new FTConnector._c1bc_();
														prop_conn._f387b_._f1480_ = "prop-solenoid-valve-coil-target";
														prop_conn._f387b_.description = "~ElectricPropValveActuation";
													}

													SetLabelLink(comp, ctrl_data2, prop_conn2);

													if (prop_conn2._f387b_ == null) {
														prop_conn2._f387b_ = new FTConnector._c1bc_();
														prop_conn2._f387b_._f1480_ = "prop-solenoid-valve-coil-target";
														prop_conn2._f387b_.description = "~ElectricPropValveActuation";
													}

													if (comp.GraphProps.Layers.Length > 1) {
														comp.GraphProps.Layers[0]._ff67_(prop_conn);
														comp.GraphProps.Layers[0]._ff67_(prop_conn2);
														comp.GraphProps.Layers[1].AddConnector(prop_conn);
														comp.GraphProps.Layers[1].AddConnector(prop_conn2);
														comp.GraphProps.Layers[1].name = "Slide";
														comp.GraphProps.Layers[1].visible = true;
														comp.GraphProps.Layers[1].Animations = new SydaRo.ComponentGraphics._c1a4_._c1a5_();
														comp.GraphProps.Layers[1].Animations.attribute = "PIC_x";
														comp.GraphProps.Layers[1].Animations.dx = 24;
													}
												}
											}
										}

										// Each connector is then checked with the neighbour map
										// built at the start of this pass.
										foreach (FTConnector conn in comp.GetAllConnectors())
											CheckZeroDistanceStops(conn, conn_comps);
									}
								}
								catch { }
							}

							// The topology pass runs again only if valves gained connectors.
							if (connectors_added)
								FTCircuit._f326f_(circuit);

							foreach (SydaRo comp in circuit) {
								try {
									// TimerOpenP moves its third connector from layer 0 to a new
									// layer named con.
									if (comp._f33b3_ != null && comp._f33b3_ == "TimerOpenP") {
										List<SydaRo.ComponentGraphics._c1a4_> layer_list = new List<SydaRo.ComponentGraphics._c1a4_>();
										layer_list.AddRange(comp.GraphProps.Layers);

										FTConnector conn = comp.GraphProps.Layers[0]._f35b5_[2];

										comp.GraphProps.Layers[0]._ff67_(conn);

										SydaRo.ComponentGraphics._c1a4_ new_layer = new SydaRo.ComponentGraphics._c1a4_();
										layer_list.Add(new_layer);

										new_layer.name = "con";
										new_layer.AddConnector(conn);

										comp.GraphProps.Layers = layer_list.ToArray();
									}
								}
								catch { }
							}

							// convert the position valves into the regular layout
							foreach (SydaRo comp in circuit) {
								try {
									// PVWPV_DXF valves are rebuilt. Hidden connectors are removed,
									// and the first three connectors move to layer 1, renamed
									// StaticLayer. The static layer's primitives 3 and 4 are taken
									// out, and primitive 4 is appended to layer 0. The connectors
									// get the idents C1, C2, C3, PL and SEL, and layer 0 becomes
									// BODY, animated by PIC_x over 24.
									if (comp._f33b3_ != null && comp._f33b3_ == "PVWPV_DXF") {
										List<FTConnector> rem_conns = new List<FTConnector>();

										foreach (FTConnector conn in comp.GetAllConnectors())
											if (!conn.GraphProps.visible)
												rem_conns.Add(conn);

										foreach (FTConnector conn in rem_conns)
											comp.GraphProps.Layers[0]._ff67_(conn);

										List<SydaRo.ComponentGraphics._c1a4_> layer_list = new List<SydaRo.ComponentGraphics._c1a4_>();

										SydaRo.ComponentGraphics._c1a4_ stat_layer = comp.GraphProps.Layers[1];
										stat_layer.name = "StaticLayer";

										FTConnector conn1 = comp.GraphProps.Layers[0]._f35b5_[0];
										FTConnector conn2 = comp.GraphProps.Layers[0]._f35b5_[1];
										FTConnector conn3 = comp.GraphProps.Layers[0]._f35b5_[2];
										FTConnector conn4 = comp.GraphProps.Layers[0]._f35b5_[3];
										FTConnector conn5 = comp.GraphProps.Layers[0]._f35b5_[4];

										// All five connectors are read before any removal, because
										// removing the first three shifts the positions of the
										// rest.
										comp.GraphProps.Layers[0]._ff67_(conn1);
										comp.GraphProps.Layers[0]._ff67_(conn2);
										comp.GraphProps.Layers[0]._ff67_(conn3);

										SydaRo.ComponentGraphics._c1a4_._s2a_ s2d1 = stat_layer._f35d6_[3];
										SydaRo.ComponentGraphics._c1a4_._s2a_ s2d2 = stat_layer._f35d6_[4];

										stat_layer._f35db_(s2d1);
										stat_layer._f35db_(s2d2);
										List<SydaRo.ComponentGraphics._c1a4_._s2a_> list = new List<SydaRo.ComponentGraphics._c1a4_._s2a_>(comp.GraphProps.Layers[0]._f35d6_);
										list.Add(s2d2);
										comp.GraphProps.Layers[0]._f35d9_(list.ToArray());

										stat_layer.AddConnector(conn1);
										stat_layer.AddConnector(conn2);
										stat_layer.AddConnector(conn3);
										conn1._f2c81_ = "C1";
										conn2._f2c81_ = "C2";
										conn3._f2c81_ = "C3";
										conn4._f2c81_ = "PL";
										conn5._f2c81_ = "SEL";

										comp.GraphProps.Layers[0].name = "BODY";
										comp.GraphProps.Layers[0].Animations = new SydaRo.ComponentGraphics._c1a4_._c1a5_();
										comp.GraphProps.Layers[0].Animations.attribute = "PIC_x";
										comp.GraphProps.Layers[0].Animations.dx = 24;

										layer_list.AddRange(comp.GraphProps.Layers);
									}
								}
								catch { }
							}

							// cylinder that is only used as a press by its piston rod
							foreach (SydaRo comp in circuit) {
								// Cylinders named CylADVUP split their default layer. Primitives
								// 10 to 14 form PistonRod1 and 15 to 18 form PistonRod2, each
								// animated. Their starting offsets come from xStart1 and xStart
								// relative to xMax, both scaled by rod2's dx; for example, xMax
								// 0.2 and xStart 0.1 give rod2 an offset of 22.5.
								if (!string.IsNullOrEmpty(comp._f32fc_.MoName) && comp._f33b3_ != null && comp._f33b3_.Contains("CylADVUP")) {
									List<SydaRo.ComponentGraphics._c1a4_> layer_list = new List<SydaRo.ComponentGraphics._c1a4_>();

									comp.GraphProps.Layers[0].name = "StaticLayer";
									layer_list.Add(comp.GraphProps.Layers[0]);

									SydaRo.ComponentGraphics._c1a4_._s2a_[] defaultLayerProps = comp.GraphProps.Layers[1]._f35d6_;
									SydaRo.ComponentGraphics._c1a4_ rod1 = new SydaRo.ComponentGraphics._c1a4_();
									SydaRo.ComponentGraphics._c1a4_._s2a_[] layerProps = new SydaRo.ComponentGraphics._c1a4_._s2a_[5];

									layerProps[0] = defaultLayerProps[10];
									layerProps[1] = defaultLayerProps[11];
									layerProps[2] = defaultLayerProps[12];
									layerProps[3] = defaultLayerProps[13];
									layerProps[4] = defaultLayerProps[14];

									rod1.name = "PistonRod1";
									rod1.Animations = new SydaRo.ComponentGraphics._c1a4_._c1a5_();
									rod1.Animations.attribute = "PIC_x1";
									rod1.Animations.dx = 22.5;

									rod1.reference_x = -1.5;
									rod1._f35da_(layerProps);
									layer_list.Add(rod1);

									SydaRo.ComponentGraphics._c1a4_ rod2 = new SydaRo.ComponentGraphics._c1a4_();
									SydaRo.ComponentGraphics._c1a4_._s2a_[] layerProps2 = new SydaRo.ComponentGraphics._c1a4_._s2a_[4];

									layerProps2[0] = defaultLayerProps[15];
									layerProps2[1] = defaultLayerProps[16];
									layerProps2[2] = defaultLayerProps[17];
									layerProps2[3] = defaultLayerProps[18];

									rod2.name = "PistonRod2";
									rod2.Animations = new SydaRo.ComponentGraphics._c1a4_._c1a5_();
									rod2.Animations.attribute = "PIC_x";
									rod2.Animations.dx = 45;
									rod2.reference_x = -4;

									double xmax, startx1, startx;

									if (comp._f32fc_._f3754_("xMax", out xmax) && comp._f32fc_._f3754_("xStart1", out startx1) && comp._f32fc_._f3754_("xStart", out startx)) {
										rod1._fd13_ = rod2.Animations.dx * startx1 / xmax;
										rod2._fd13_ = rod2.Animations.dx * startx / xmax;
									}

									rod2._f35da_(layerProps2);
									layer_list.Add(rod2);

									comp.GraphProps.Layers = layer_list.ToArray();
								}
							}

							List<SydaRo> components2 = new List<SydaRo>();

							foreach (SydaRo comp in circuit) {
								if (!string.IsNullOrEmpty(comp._f32fc_.MoName)) {
									double start_pos;
									double max_pos;

									// Semi-rotary motors whose start is above 0.9 start at xMax,
									// and x21 and x22 are set to the same value.
									if (comp._f32fc_.MoName.Contains("Actuator.SemiRotaryMotor") && comp._f32fc_._f3754_("xStart", out start_pos) && start_pos > 0.9 && comp._f32fc_._f3754_("xMax", out max_pos)) {
										comp._f32fc_._f38e8_("xStart", max_pos);
										comp._f32fc_._f38e8_("x21", max_pos);
										comp._f32fc_._f38e8_("x22", max_pos);
									}

									// For _f3908_ components, _f3e7c_ supplies up to two label
									// objects, which are added after the loop. The component keeps
									// layer 0 and gains a hidden Indicator layer with a small
									// filled circle animated by PIC_x. Hydraulic models also get a
									// static layer with two triangles 18 apart.
									if (comp._f3908_) {
										SydaRo comp1 = _f3e7c_(comp, "label1");
										if (comp1 != null)
											components2.Add(comp1);

										SydaRo comp2 = _f3e7c_(comp, "label2");
										if (comp2 != null)
											components2.Add(comp2);

										List<SydaRo.ComponentGraphics._c1a4_> layer_list = new List<SydaRo.ComponentGraphics._c1a4_>();

										layer_list.Add(comp.GraphProps.Layers[0]);

										SydaRo.ComponentGraphics._c1a4_ layer = new SydaRo.ComponentGraphics._c1a4_();

										layer.name = "Indicator";
										layer.Animations = new SydaRo.ComponentGraphics._c1a4_._c1a5_();
										layer.Animations.attribute = "PIC_x";
										layer.Animations.rotation = (-180);
										layer.visible = false;
										layer.reference_x = -4;

										SydaRo.ComponentGraphics._c1a4_._s2a_[] sfig = new SydaRo.ComponentGraphics._c1a4_._s2a_[1];

										// The primitive array elements are value types, so they
										// can be filled without being created first.
										sfig[0]._f333d_(
											new PointD(0, -15), 3,
											SharedResources._f31e3_,
											Color.Black, Color.Black,
											LineStyle.STY_STDLINE, true);

										layer._f35da_(sfig);
										layer_list.Add(layer);

										if (comp._f32fc_.MoName.Contains("Hyd.")) {
											SydaRo.ComponentGraphics._c1a4_ stat_layer = new SydaRo.ComponentGraphics._c1a4_();

											stat_layer.name = "StaticLayer";
											sfig = new SydaRo.ComponentGraphics._c1a4_._s2a_[2];

											PointD p1 = new PointD(-4.5, -14);
											PointD p2 = new PointD(1.5, -9);
											PointD p3 = new PointD(-4.5, -4);

											Color fill = Color.Transparent;
											Color line = Color.Black;

											sfig[0]._f34ed_(
												new PointD[] { p1, p2, p3 },
												SharedResources._f31e3_,
												fill, line,
												LineStyle.STY_STDLINE,
												LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

											p1.Offset(0, 18);
											p2.Offset(0, 18);
											p3.Offset(0, 18);

											sfig[1]._f34ed_(
												new PointD[] { p1, p2, p3 },
												SharedResources._f31e3_,
												fill, line,
												LineStyle.STY_STDLINE,
												LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

											stat_layer._f35da_(sfig);
											layer_list.Add(stat_layer);
										}

										comp.GraphProps.Layers = layer_list.ToArray();
									}
								}
							}

							// The label objects join the circuit only now, after the loop over it
							// has finished.
							circuit.AddRange(components2);

							foreach (SydaRo comp in circuit) {
								if (!string.IsNullOrEmpty(comp._f32fc_.MoName)) {
									// Logo switches and Q outputs get a new con_line layer with a
									// short line from their A connector to X −12 or +12. The line
									// is hidden when the connector already has a label.
									if (comp._f32fc_.MoName == "Digital.Logo.Switch") {
										FTConnector outconn = comp._f3853_("A");

										comp.GraphProps._f345f_("con_line");

										SydaRo.ComponentGraphics._c1a4_ line_layer = comp.GraphProps._f3464_("con_line");
										SydaRo.ComponentGraphics._c1a4_._s2a_[] segments = new SydaRo.ComponentGraphics._c1a4_._s2a_[1];
										double out_x = outconn.GraphProps._f386d_.X;
										double out_y = outconn.GraphProps._f386d_.Y;

										segments[0].AddLine(new PointD(out_x, out_y), new PointD(-12, out_y), SharedResources._f31e3_, Color.Black, LineStyle.STY_STDLINE, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

										line_layer._f35d9_(segments);

										if (!string.IsNullOrEmpty(outconn.label)) {
											line_layer.visible = false;
										}
									}

									if (comp._f32fc_.MoName == "Digital.Logo.OutputQ") {
										FTConnector outconn = comp._f3853_("A");

										comp.GraphProps._f345f_("con_line");

										SydaRo.ComponentGraphics._c1a4_ line_layer = comp.GraphProps._f3464_("con_line");
										SydaRo.ComponentGraphics._c1a4_._s2a_[] segments = new SydaRo.ComponentGraphics._c1a4_._s2a_[1];
										double out_x = outconn.GraphProps._f386d_.X;
										double out_y = outconn.GraphProps._f386d_.Y;

										segments[0].AddLine(new PointD(out_x, out_y), new PointD(12, out_y), SharedResources._f31e3_, Color.Black, LineStyle.STY_STDLINE, LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);
										line_layer._f35d9_(segments);

										if (!string.IsNullOrEmpty(outconn.label)) {
											line_layer.visible = false;
										}
									}
								}
							}

							foreach (SydaRo comp in circuit) {
								if (!string.IsNullOrEmpty(comp._f32fc_.MoName)) {
									// DDE and analog I/O components have their graphics cleared by
									// ClearGraphics.
									if (comp._f32fc_.MoName == "ET.IO.DDEOut" ||
											comp._f32fc_.MoName == "ET.IO.DDEIn" ||
											comp._f32fc_.MoName == "ET.IO.FluidsimInAnalog" ||
											comp._f32fc_.MoName == "ET.IO.FluidsimOutAnalog") {
										// inputs and outputs get new names instead of showing the value
										ClearGraphics(comp);
									}
								}
							}

							foreach (SydaRo comp in circuit) {
								if (!string.IsNullOrEmpty(comp._f32fc_.MoName)) {
									// The two ladder potential sources keep only primitives 0 and
									// 3, or 0 and 1, on each layer.
									if (comp._f32fc_.MoName == "ET.Source.Pot24V_ladder") {
										foreach (SydaRo.ComponentGraphics._c1a4_ layer in comp.GraphProps.Layers) {
											int s_cnt = 0;

											List<SydaRo.ComponentGraphics._c1a4_._s2a_> list = new List<SydaRo.ComponentGraphics._c1a4_._s2a_>();

											foreach (SydaRo.ComponentGraphics._c1a4_._s2a_ s in layer._f35d6_) {
												if (s_cnt == 0 || s_cnt == 3)
													list.Add(s);

												s_cnt++;
											}

											layer._f35d9_(list);
										}
									}

									if (comp._f32fc_.MoName == "ET.Source.Pot0V_ladder") {
										foreach (SydaRo.ComponentGraphics._c1a4_ layer in comp.GraphProps.Layers) {
											int s_cnt = 0;

											List<SydaRo.ComponentGraphics._c1a4_._s2a_> list = new List<SydaRo.ComponentGraphics._c1a4_._s2a_>();

											foreach (SydaRo.ComponentGraphics._c1a4_._s2a_ s in layer._f35d6_) {
												if (s_cnt == 0 || s_cnt == 1)
													list.Add(s);

												s_cnt++;
											}

											layer._f35d9_(list);
										}
									}
								}
							}

							foreach (SydaRo comp in circuit) {
								// For _f3914_ components, the numbered default layers are renamed
								// to waveform names. Missing DC and Profile layers are copied,
								// hidden, from the template when there are fewer than 4 layers.
								// waveForm is raised by one, so 0 becomes 1.
								if (!string.IsNullOrEmpty(comp._f32fc_.MoName) && comp._f3914_) {
									foreach (SydaRo.ComponentGraphics._c1a4_ layer in comp.GraphProps.Layers) {
										if (layer.name == "default")
											layer.name = "AC_square";

										else if (layer.name == "default1")
											layer.name = "AC_sinusoid";

										else if (layer.name == "default2")
											layer.name = "AC_triangular";

										else if (layer.name == "default3")
											layer.name = "DC";

										else if (layer.name == "default4")
											layer.name = "Profile";
									}

									if (comp.GraphProps.Layers.Length < 4) {
										List<SydaRo.ComponentGraphics._c1a4_> comp_layers = new List<SydaRo.ComponentGraphics._c1a4_>();
										comp_layers.AddRange(comp.GraphProps.Layers);

										foreach (SydaRo.ComponentGraphics._c1a4_ layer in SharedResources._f3062_.GraphProps.Layers) {
											if (layer.name.StartsWith("DC") || layer.name.StartsWith("Profile")) {
												SydaRo.ComponentGraphics._c1a4_ new_layer = layer.Clone(true, true);
												new_layer._f359e_(-new_layer.reference_x, -new_layer.reference_y);
												comp_layers.Add(new_layer);
												new_layer.visible = false;
											}
										}

										comp.GraphProps.Layers = comp_layers.ToArray();
									}

									int waveform;

									if (comp._f32fc_._f3755_("waveForm", out waveform)) {
										comp._f32fc_._f38e8_("waveForm", waveform + 1);
									}
								}
							}

							foreach (SydaRo comp in circuit) {
								try {
									// _f36bf_ runs for each object, and _f3912_ components are
									// removed from the parts list.
									comp._f36bf_(Kb, 1, false);

									if (comp._f3912_) {
										comp._f1183_ = false;
									}
								}
								catch { }
							}

							FTCircuit._c158_<SydaRo> comps = new FTCircuit._c158_<SydaRo>();

							var comp_counter = new Dictionary<long, int>();

							// For components whose model is in the knowledge base, each connector
							// gets a designation and label offsets from the entry's lists of
							// "ident:value" strings.
							foreach (SydaRo comp in circuit) {
								try {
									if (comp._f32fc_.MoName != null) {
										FTKB._c1d0_ ctrl_data2 = Kb._f3d9f_(comp._f32fc_.MoName);

										if (ctrl_data2 != null) {
											foreach (FTConnector conn in comp.GetAllConnectors()) {
												FTKB._c1d0_._c21e_ cm_gate = ctrl_data2._f3d9a_("gate_num", false);

												if (cm_gate != null && cm_gate._f3d94_.Count > 0) {
													for (int i = 0; i < cm_gate._f3d94_.Count; i++) {
														if (cm_gate._f3d94_[i] is string) {
															string[] pts = ((string)cm_gate._f3d94_[i]).Split(':');

															if (pts.Length == 2) {
																if (conn._f2c81_ == pts[0]) {
																	comp_counter.Add(conn.ID, int.Parse(pts[1]));
																	break;
																}
															}
														}
													}
												}

												// Connectors without a designation get one from
												// literal tables for the listed valve models, or
												// from the default-id list, where the first matching
												// ident wins.
												if (conn.designation == null) {
													if (ctrl_data2.name == "Hyd.DirectionalValve.TwoPins") {
														if (conn._f2c81_ == "C1") {
															conn.designation = "A";
														}
														else if (conn._f2c81_ == "C2") {
															conn.designation = "P";
														}
													}
													else if (ctrl_data2.name == "Hyd.DirectionalValve.ThreePins") {
														if (conn._f2c81_ == "C1") {
															conn.designation = "A";
														}
														else if (conn._f2c81_ == "C2") {
															conn.designation = "P";
														}
														else if (conn._f2c81_ == "C3") {
															conn.designation = "T";
														}
													}
													else if (ctrl_data2.name == "Hyd.DirectionalValve.FourPins") {
														if (conn._f2c81_ == "C1") {
															conn.designation = "A";
														}
														else if (conn._f2c81_ == "C2") {
															conn.designation = "B";
														}
														else if (conn._f2c81_ == "C3") {
															conn.designation = "P";
														}
														else if (conn._f2c81_ == "C4") {
															conn.designation = "T";
														}
													}
													else if (ctrl_data2.name == "Hyd.DirectionalValve.FivePins") {
														if (conn._f2c81_ == "C1") {
															conn.designation = "B";
														}
														else if (conn._f2c81_ == "C2") {
															conn.designation = "C";
														}
														else if (conn._f2c81_ == "C3") {
															conn.designation = "D";
														}
														else if (conn._f2c81_ == "C4") {
															conn.designation = "A";
														}
														else if (conn._f2c81_ == "C5") {
															conn.designation = "E";
														}
													}
													else if (ctrl_data2.name == "Hyd.DirectionalValve.SixPins") {
														if (conn._f2c81_ == "C1") {
															conn.designation = "B";
														}
														else if (conn._f2c81_ == "C2") {
															conn.designation = "C";
														}
														else if (conn._f2c81_ == "C3") {
															conn.designation = "D";
														}
														else if (conn._f2c81_ == "C4") {
															conn.designation = "E";
														}
														else if (conn._f2c81_ == "C5") {
															conn.designation = "A";
														}
														else if (conn._f2c81_ == "C6") {
															conn.designation = "F";
														}
													}
													else if (ctrl_data2.name == "Hyd.DirectionalValve.EightPins") {
														if (conn._f2c81_ == "C1") {
															conn.designation = "B";
														}
														else if (conn._f2c81_ == "C2") {
															conn.designation = "C";
														}
														else if (conn._f2c81_ == "C3") {
															conn.designation = "D";
														}
														else if (conn._f2c81_ == "C4") {
															conn.designation = "E";
														}
														else if (conn._f2c81_ == "C5") {
															conn.designation = "F";
														}
														else if (conn._f2c81_ == "C6") {
															conn.designation = "A";
														}
														else if (conn._f2c81_ == "C7") {
															conn.designation = "G";
														}
														else if (conn._f2c81_ == "C8") {
															conn.designation = "H";
														}
													}
													else if (ctrl_data2.name == "Hyd.PressureValve.PressureRegulator3Way") {
														if (conn._f2c81_ == "A") {
															conn.designation = "A";
														}
														else if (conn._f2c81_ == "P") {
															conn.designation = "P";
														}
														else if (conn._f2c81_ == "T") {
															conn.designation = "T";
														}
													}
													else if (ctrl_data2.name == "Hyd.PressureValve.PressureSequenceValve02") {
														if (conn._f2c81_ == "P") {
															conn.designation = "P";
														}
														else if (conn._f2c81_ == "X") {
															conn.designation = "X";
														}
														else if (conn._f2c81_ == "A") {
															conn.designation = "A";
														}
													}
													else if (ctrl_data2.name == "Hyd.PressureValve.PressureReliefValvePiloted01") {
														if (conn._f2c81_ == "A") {
															conn.designation = "A";
														}
														else if (conn._f2c81_ == "B") {
															conn.designation = "B";
														}
													}
													else if (ctrl_data2.name == "Hyd.PressureValve.PressureReliefValve01") {
														if (conn._f2c81_ == "P") {
															conn.designation = "P";
														}
														else if (conn._f2c81_ == "T") {
															conn.designation = "T";
														}
													}
													else {
														FTKB._c1d0_._c21e_ designation = ctrl_data2._f3d9a_("default-id", false);

														if (designation != null && designation._f3d94_.Count > 0) {
															for (int i = 0; i < designation._f3d94_.Count; i++) {
																if (designation._f3d94_[i] is string) {
																	string[] pts = ((string)designation._f3d94_[i]).Split(':');

																	if (pts.Length == 2) {
																		if (conn._f2c81_ == pts[0]) {
																			conn.designation = pts[1];
																			break;
																		}
																	}
																}
															}
														}
													}
												}

												// Knowledge-base offsets fill keys that have no file
												// offset. Where a file offset exists, the base
												// offset is added only for connectors flagged
												// _f3a28_. offset-y works the same way.
												FTKB._c1d0_._c21e_ cm = ctrl_data2._f3d9a_("offset-x", false);

												if (cm != null && cm._f3d94_.Count > 0) {
													for (int i = 0; i < cm._f3d94_.Count; i++) {
														if (cm._f3d94_[i] is string) {
															string[] pts = ((string)cm._f3d94_[i]).Split(':');

															if (pts.Length == 2) {
																if (conn._f2c81_ == pts[0]) {
																	string s = comp.ID.ToString() + '.' + conn._f2c81_;
																	int offset = Int32.Parse(pts[1]);

																	if (offsets_x.ContainsKey(s)) {
																		if (conn._f3a28_)
																			offsets_x[s] = offsets_x[s] + offset;

																		break;
																	}
																	else {
																		offsets_x.Add(s, offset);
																		break;
																	}
																}
															}
														}
													}
												}

												FTKB._c1d0_._c21e_ cm2 = ctrl_data2._f3d9a_("offset-y", false);

												if (cm2 != null && cm2._f3d94_.Count > 0) {
													for (int i = 0; i < cm2._f3d94_.Count; i++) {
														if (cm2._f3d94_[i] is string) {
															string[] pts = ((string)cm2._f3d94_[i]).Split(':');

															if (pts.Length == 2) {
																if (conn._f2c81_ == pts[0]) {
																	string s = comp.ID.ToString() + '.' + conn._f2c81_;
																	int offset = Int32.Parse(pts[1]);

																	if (offsets_y.ContainsKey(s)) {
																		if (conn._f3a28_)
																			offsets_y[s] = offsets_y[s] + offset;

																		break;
																	}
																	else {
																		offsets_y.Add(s, offset);
																		break;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
								catch { }

								// Label texts returned by _f36f1_ are centred and placed near
								// their connector using the stored offsets. They are added to the
								// circuit after all components have been handled.
								SydaRo[] label_objs = comp._f36f1_(true, 1, Kb, null);

								if (label_objs != null) {
									foreach (SydaRo obj in label_objs) {
										obj.GraphProps.text_box._f3499_ = SydaRo.ComponentGraphics._f343c_.Center;
										obj.GraphProps.text_box._f349a_ = SydaRo.ComponentGraphics._f343d_.Center;

										if (obj._f394a_ != null && obj._f394a_ is FTConnector) {
											FTConnector conn = obj._f394a_ as FTConnector;
											string s = conn.component.ID.ToString() + '.' + conn._f2c81_.ToString();

											int x_offset = 0;
											int y_offset = 0;

											if (offsets_x.ContainsKey(s)) {
												x_offset = offsets_x[s];
											}

											if (offsets_y.ContainsKey(s)) {
												y_offset = offsets_y[s];
											}

											// Without offsets, defaults apply. Top or bottom
											// connectors get a Y shift of 6 and go to the left,
											// right-aligned, when the connector is left of centre
											// or _f3838_ is below 2; otherwise they go to the
											// right. NA and Right positions go 6 up, to the left
											// or right. A label width of 20 gives an X shift of
											// 12.
											if (x_offset == 0 && y_offset == 0) {
												FTConnector.Pos conn_pos = conn._f3a3f_();

												if (conn_pos == FTConnector.Pos.Top || conn_pos == FTConnector.Pos.Bottom) {
													y_offset += conn_pos == FTConnector.Pos.Top ? -6 : 6;

													if (conn.GraphProps._f386d_.X <= 0 || conn.component._f3838_ < 2) {
														x_offset += -(int)(obj.GraphProps.extent.Width / 2 + 2);
														obj.GraphProps.text_box._f3499_ = SydaRo.ComponentGraphics._f343c_.Right;
													}
													else {
														x_offset += (int)(obj.GraphProps.extent.Width / 2 + 2);
														obj.GraphProps.text_box._f3499_ = SydaRo.ComponentGraphics._f343c_.Left;
													}
												}

												if (conn_pos == FTConnector.Pos.NA) {
													y_offset += -6;
													x_offset += -(int)(obj.GraphProps.extent.Width / 2 + 2);
													obj.GraphProps.text_box._f3499_ = SydaRo.ComponentGraphics._f343c_.Right;
												}

												if (conn_pos == FTConnector.Pos.Right) {
													y_offset += -6;
													x_offset += (int)(obj.GraphProps.extent.Width / 2 + 2);
													obj.GraphProps.text_box._f3499_ = SydaRo.ComponentGraphics._f343c_.Left;
												}
											}

											double phi = (int)Math.Round(comp.GraphProps.rotation);

											if (x_offset != 0 || y_offset != 0) {
												// Offsets of magnitude 1024 or more are in 1/1024
												// units and are divided down.
												x_offset = (int)(Math.Abs(x_offset) < 1024 ? x_offset : x_offset / 1024f);
												y_offset = (int)(Math.Abs(y_offset) < 1024 ? y_offset : y_offset / 1024f);

												// On mirrored components the offsets are negated,
												// then rotated by the component's rounded rotation.
												if (comp.GraphProps._f248_ < 0)
													x_offset = -x_offset;

												if (comp.GraphProps._f249_ < 0)
													y_offset = -y_offset;

												double off_x = FTObject._f33ba_(1, phi, x_offset, y_offset);
												double off_y = FTObject._f33ba_(0, phi, x_offset, y_offset);
												obj.GraphProps.origin.Offset(off_x, off_y);
											}

											// Mechanical labels get a rectangular frame. Labels of
											// _f3a28_ connectors follow the component rotation
											// through _f3897_.
											if (conn._f274a_ == FTObject._c2e0_.MechanicalLabel) {
												obj.GraphProps.text_box._f2c36_ = SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Rect;
											}

											if (conn._f3a28_) {
												obj.GraphProps.rotation = comp._f3897_(comp.GraphProps.rotation);
											}
										}
									}

									comps.AddRange(label_objs);
								}
							}

							circuit.AddRange(comps);

							// nes_map is filled by TryGetConnectorLabel for the coil connectors of
							// directional and proportional valves that are not flagged _f385c_.
							Dictionary<string, List<FTConnector>> nes_map = new Dictionary<string, List<FTConnector>>();

							foreach (SydaRo comp in circuit) {
								if (comp._f3826_ != null) {
									if (comp._f3826_._f526_ == "directional-valve" || comp._f3826_._f526_ == "proportional-valve") {
										foreach (FTConnector conn in comp.GetAllConnectors()) {
											if (conn._f274a_ == FTObject._c2e0_.ElectricLabel || conn._f274a_ == FTObject._c2e0_.PropElectricLabel) {
												if (conn._f387b_ != null && !conn._f387b_._f385c_) {
													TryGetConnectorLabel(nes_map, conn);
												}
											}
										}
									}
								}
							}

							foreach (SydaRo comp in circuit) {
								if (comp._f32fc_ != null && comp._f32fc_.MoName != null) {
									double ar;

									// CartridgeValveOpener01 with A_B near zero becomes the 02
									// model: layer 0 is hidden, layer 2 is shown, and A_B is
									// removed.
									if (comp._f32fc_.MoName == "Hyd.PressureValve.CartridgeValveOpener01" &&
										comp._f32fc_._f3754_("A_B", out ar) && ar < 0.00001) { //switch over to the new mode
										comp._f32fc_.MoName = "Hyd.PressureValve.CartridgeValveOpener02";
										comp._f33b3_ = "CartridgeValveOpenerH2";
										comp.GraphProps.Layers[0].visible = false;
										comp.GraphProps.Layers[2].visible = true;

										comp._f32fc_.Parameter.Remove("A_B");
									}

									// Flowmeters pass layer 1 to _f35d5_ when it exists. With
									// MEASURE_VOL set to T, they become the 03 model, and a
									// five-point mark is appended to layer 0.
									if (comp._f32fc_.MoName == "Hyd.Sensor.Flowmeter") { //FDCTRL-63
										if (comp.GraphProps.Layers.Length > 1) {
											comp.GraphProps._f35d5_(comp.GraphProps.Layers[1]);
										}

										if (comp.Slots.ContainsKey("MEASURE_VOL") && comp.Slots["MEASURE_VOL"] == "T") { //FDCTRL-235
											comp._f32fc_.MoName = "Hyd.Sensor.Flowmeter03";
											comp._f33b3_ = "FlowmeterH3";

											List<SydaRo.ComponentGraphics._c1a4_._s2a_> shape_list = new List<SydaRo.ComponentGraphics._c1a4_._s2a_>();

											foreach (SydaRo.ComponentGraphics._c1a4_._s2a_ shape in comp.GraphProps.Layers[0]._f35d6_) {
												shape_list.Add(shape);
											}

											SydaRo.ComponentGraphics._c1a4_._s2a_ volume_mark = new SydaRo.ComponentGraphics._c1a4_._s2a_();
											PointD[] mark_pts = new PointD[5];
											mark_pts[0] = new PointD(-5, 4);
											mark_pts[1] = new PointD(-5, -4);
											mark_pts[2] = new PointD(0, 0);
											mark_pts[3] = new PointD(5, -4);
											mark_pts[4] = new PointD(5, 4);

											volume_mark._f34ed_(
												mark_pts,
												SharedResources._f31e3_,
												Color.Black, Color.Transparent,
												LineStyle.STY_STDLINE,
												LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

											shape_list.Add(volume_mark);

											comp.GraphProps.Layers[0]._f35d9_(shape_list);
										}
									}

									if (comp._f32fc_.MoName == "Pneu.Sensor.Flowmeter") { //FDCTRL-63
										if (comp.GraphProps.Layers.Length > 1) {
											comp.GraphProps._f35d5_(comp.GraphProps.Layers[1]);
										}

										if (comp.Slots.ContainsKey("MEASURE_VOL") && comp.Slots["MEASURE_VOL"] == "T") { //FDCTRL-235
											comp._f32fc_.MoName = "Pneu.Sensor.Flowmeter03";
											comp._f33b3_ = "FlowmeterP3";

											List<SydaRo.ComponentGraphics._c1a4_._s2a_> shape_list = new List<SydaRo.ComponentGraphics._c1a4_._s2a_>();

											foreach (SydaRo.ComponentGraphics._c1a4_._s2a_ shape in comp.GraphProps.Layers[0]._f35d6_) {
												shape_list.Add(shape);
											}

											SydaRo.ComponentGraphics._c1a4_._s2a_ volume_mark = new SydaRo.ComponentGraphics._c1a4_._s2a_();
											PointD[] mark_pts = new PointD[5];
											mark_pts[0] = new PointD(-5, 4);
											mark_pts[1] = new PointD(-5, -4);
											mark_pts[2] = new PointD(0, 0);
											mark_pts[3] = new PointD(5, -4);
											mark_pts[4] = new PointD(5, 4);

											volume_mark._f34ed_(
												mark_pts,
												SharedResources._f31e3_,
												Color.Black, Color.Transparent,
												LineStyle.STY_STDLINE,
												LineEndCap.CAP_NONE, LineEndCap.CAP_NONE);

											shape_list.Add(volume_mark);

											comp.GraphProps.Layers[0]._f35d9_(shape_list);
										}
									}
								}
							}

							foreach (SydaRo comp in circuit) {
								if (comp._f3912_ && comp.Slots != null) {
									// For _f3912_ components, each pos0 to pos5 slot is parsed
									// with either a comma or a period as decimal separator. If the
									// value lies outside x(i+1)1 to x(i+1)2, both bounds are set
									// to it; for example, pos2 "0,5" with x31..x32 of 0..0.4 gives
									// 0.5 for both.
									for (int i = 0; i < 6; i++) {
										double dx;

										if (comp.Slots.ContainsKey("pos" + i) && Double.TryParse(comp.Slots["pos" + i].Replace(",", "."), System.Globalization.NumberStyles.Float, number_format, out dx)) {
											double x1, x2;
											string name1 = "x" + (i + 1) + "1";
											string name2 = "x" + (i + 1) + "2";

											comp._f32fc_._f3754_(name1, out x1);
											comp._f32fc_._f3754_(name2, out x2);

											if (dx < x1 || dx > x2) {
												comp._f32fc_._f38e8_(name1, dx);
												comp._f32fc_._f38e8_(name2, dx);
											}
										}
									}
								}
							}

							foreach (SydaRo comp in circuit) {
								if (!string.IsNullOrEmpty(comp._f32fc_.MoName)) {
									// Some components get a label entry even without a label line.
									// These are components whose knowledge-base entry has a
									// contact type and _f39fc_, plus relay, solenoid, amplifier,
									// switch and comparator models.
									FTKB._c1d0_ ctrl_data2 = Kb._f3dae_(comp._f33b3_);

									if (ctrl_data2 != null && !string.IsNullOrEmpty(ctrl_data2._f52a_) && ctrl_data2._f39fc_) {
										if (!labels.ContainsKey(comp))
											labels.Add(comp, "");
									}
									else if (comp._f32fc_.MoName.StartsWith("ET.Relay.Relay")) {
										if (!labels.ContainsKey(comp))
											labels.Add(comp, "");
									}
									else if (comp._f32fc_.MoName.StartsWith("ET.Relay.ValveSolenoid")) {
										if (!labels.ContainsKey(comp))
											labels.Add(comp, "");
									}
									else if (comp._f32fc_.MoName.StartsWith("ET.Relay.ValveContSolenoid")) {
										if (!labels.ContainsKey(comp))
											labels.Add(comp, "");
									}
									else if (comp._f32fc_.MoName.StartsWith("ET.Controller.PropAmplifier")) {
										if (!labels.ContainsKey(comp))
											labels.Add(comp, "");
									}
									else if (comp._f32fc_.MoName.StartsWith("ET.Switch")) {
										if (!labels.ContainsKey(comp))
											labels.Add(comp, "");
									}
									else if (comp._f32fc_.MoName.StartsWith("ET.Controller.ComparatorCard")) {
										if (!labels.ContainsKey(comp))
											labels.Add(comp, "");
									}
								}
							}

							foreach (SydaRo comp in labels.Keys) {
								// Amplifiers get electric label connectors at their right edge. A
								// one-channel amplifier gets one A connector at the centre; a
								// two-channel one gets A and B at −16 and +16. The texts come from
								// labels and labels2.
								if (comp._f32fc_.MoName != null && comp._f32fc_.MoName.StartsWith("ET.Controller.PropAmplifier1Ch")) {
									FTConnector switch_conn = new FTConnector(FTObject._c2e0_.ElectricLabel);

									switch_conn.designation = labels[comp];
									switch_conn.GraphProps._f386d_ = new PointD(comp.GraphProps.extent.Width / 2, 0);
									switch_conn._f387b_ = new FTConnector._c1bc_();
									switch_conn._f387b_.description = "~ElectricPropValveActuation";
									switch_conn._f387b_._f1480_ = "prop-solenoid-coil";
									switch_conn._f2c81_ = "A";
									comp.AddConnector(comp.GraphProps.Layers[0], switch_conn);
								}
								else if (comp._f32fc_.MoName != null && comp._f32fc_.MoName.StartsWith("ET.Controller.PropAmplifier2Ch")) {
									FTConnector switch_conn = new FTConnector(FTObject._c2e0_.ElectricLabel);

									if (labels.ContainsKey(comp))
										switch_conn.designation = labels[comp];

									switch_conn.GraphProps._f386d_ = new PointD(comp.GraphProps.extent.Width / 2, -16);
									switch_conn._f387b_ = new FTConnector._c1bc_();
									switch_conn._f387b_.description = "~ElectricPropValveActuation";
									switch_conn._f387b_._f1480_ = "prop-solenoid-coil";
									switch_conn._f2c81_ = "A";
									comp.AddConnector(comp.GraphProps.Layers[0], switch_conn);

									FTConnector switch_conn2 = new FTConnector(FTObject._c2e0_.ElectricLabel);

									if (labels2.ContainsKey(comp))
										switch_conn2.designation = labels2[comp];

									switch_conn2.GraphProps._f386d_ = new PointD(comp.GraphProps.extent.Width / 2, +16);
									switch_conn2._f387b_ = new FTConnector._c1bc_();
									switch_conn2._f387b_.description = "~ElectricPropValveActuation";
									switch_conn2._f387b_._f1480_ = "prop-solenoid-coil";
									switch_conn2._f2c81_ = "B";
									comp.AddConnector(comp.GraphProps.Layers[0], switch_conn2);
								}
								else if (comp._f32fc_.MoName != null && comp._f3854_() == null) { //use first free switchable contact
									// Other labelled components get a hidden contact connector at
									// the centre. Its kind comes from the first con-type rule
									// "ident:kind" whose ident matches the ident at the current
									// connector count. The label text becomes the designation of
									// both the connector and the component.
									FTObject._c2e0_ label_type = FTObject._c2e0_.ElectricLabel;
									FTKB._c1d0_ ctrl_data = Kb._f3dae_(comp._f33b3_);
									string ident = null;

									if (ctrl_data != null) {
										ident = ctrl_data._f2593_("ident", comp.GraphProps.Layers[0]._f35b5_.Length);

										if (!string.IsNullOrEmpty(ctrl_data._f52a_)) {
											int i = 0;
											string rule;

											while ((rule = ctrl_data._f2593_("con-type", i++)) != null) {
												string[] rule_pts = rule.Split(':');

												if (rule_pts.Length == 2) {
													if (rule_pts[0] == ident) {
														label_type = XMLInOut._f39ea_(rule_pts[1]);
														break;
													}
												}
											}
										}
									}

									FTConnector switch_conn = new FTConnector(label_type);
									comp.designation = switch_conn.designation = labels[comp];
									switch_conn.GraphProps._f386d_ = new PointD(0, 0);
									switch_conn._f387b_ = new FTConnector._c1bc_();
									switch_conn._f387b_._f385c_ = true;
									switch_conn._f387b_.description = "~ElectricContact";

									comp.AddConnector(comp.GraphProps.Layers[0], switch_conn);

									if (ident != null) {
										switch_conn._f2c81_ = ident;
									}

									// The knowledge-base contact type, or a type implied by the
									// model name, is stored on the component. Switch-like
									// components also register the contact with
									// TryGetConnectorLabel.
									if (ctrl_data != null && !string.IsNullOrEmpty(ctrl_data._f52a_)) {
										if (comp._f3826_ == null)
											comp._f3826_ = new SydaRo._c1ac_();

										comp._f3826_._f526_ = ctrl_data._f52a_;
										comp._f38eb_ = ctrl_data._f38eb_;

										if (comp._f38eb_)
											TryGetConnectorLabel(nes_map, switch_conn);
									}
									else if (comp._f32fc_.MoName == "ET.Relay.ValveSolenoid") {
										if (comp._f3826_ == null)
											comp._f3826_ = new SydaRo._c1ac_();

										comp._f3826_._f526_ = "solenoid-valve-coil";
									}
									else if (comp._f32fc_.MoName.StartsWith("ET.Relay.Relay")) {
										if (comp._f3826_ == null)
											comp._f3826_ = new SydaRo._c1ac_();

										comp._f3826_._f526_ = "solenoid-coil";
									}
									else if (comp._f32fc_.MoName == "ET.Switch.PressureSwitch") {
										comp._f38eb_ = true;
										TryGetConnectorLabel(nes_map, switch_conn);
									}
									else if (comp._f32fc_.MoName == "ET.Sensor.PressureSensor") {
										if (comp._f3826_ == null)
											comp._f3826_ = new SydaRo._c1ac_();

										comp._f3826_._f526_ = "make-contact";
										comp._f38eb_ = true;
										TryGetConnectorLabel(nes_map, switch_conn);
									}
									else if (comp._f32fc_.MoName == "ET.Switch.MakeSwitch") {
										TryGetConnectorLabel(nes_map, switch_conn);
									}
									else if (comp._f32fc_.MoName == "ET.Switch.BreakSwitch") {
										TryGetConnectorLabel(nes_map, switch_conn);
									}
									else if (comp._f32fc_.MoName == "ET.Switch.ChangeoverSwitch") {
										TryGetConnectorLabel(nes_map, switch_conn);
									}

									switch_conn.GraphProps.visible = false;
								}
							}

							// For each component not flagged _f38eb_, every other connector
							// registered under the component's designation receives this contact's
							// ID and its component's ID.
							foreach (SydaRo comp in labels.Keys) {
								if (!comp._f38eb_) {
									FTConnector switch_conn = comp._f3854_();

									if (switch_conn != null && nes_map.ContainsKey(comp.designation)) {
										foreach (FTConnector switch_conn2 in nes_map[comp.designation]) {
											if (switch_conn2.ID != switch_conn.ID) {
												if (switch_conn2._f387b_ == null)
													switch_conn2._f387b_ = new FTConnector._c1bc_();

												switch_conn2._f387b_._f3860_ = switch_conn.ID;
												switch_conn2._f387b_._f385f_ = switch_conn.component.ID;
											}
										}
									}
								}
							}

							foreach (SydaRo comp in labels.Keys) {
								FTConnector switch_conn = comp._f3854_();

								if (switch_conn != null) {
									// Every contact also gets a label text object, built by
									// _f3880_ against a fresh circuit and added to the circuit.
									var label_comp = SydaRo._f3880_(new FTCircuit(Kb), switch_conn, switch_conn.designation,
										SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None,
										true, true, false, 10);
									if (label_comp != null) {
										circuit.Add(label_comp);
									}
								}
							}

							foreach (SydaRo comp in circuit) {
								try {
									// Logo boxes copy LabelIn0..7 and LabelOut0..7 into the
									// display names of in0..7 and out0..7.
									if (comp.IsLogoBox) {
										for (int i = 0; i < 8; i++) {
											string label_name = "LabelIn" + i;

											if (comp._f32fc_._f14a6_(label_name) != null) {
												FTKB._c1d0_._c1fe_ gate_param = comp._f32fc_._f14a6_("in" + i);

												if (gate_param != null)
													gate_param.display_name = comp._f32fc_._f3756_(label_name);
											}
										}

										for (int i = 0; i < 8; i++) {
											string label_name = "LabelOut" + i;

											if (comp._f32fc_._f14a6_(label_name) != null) {
												FTKB._c1d0_._c1fe_ gate_param = comp._f32fc_._f14a6_("out" + i);

												if (gate_param != null)
													gate_param.display_name = comp._f32fc_._f3756_(label_name);
											}
										}
									}
								}
								catch { }
							}

							foreach (SydaRo comp in circuit) {
								try {
									// Logo Hi blocks rename their connector A to Q.
									if (comp._f32fc_ != null && comp._f32fc_.MoName == "Digital.Logo.Hi") {
										FTConnector out_conn = comp._f3853_("A");

										if (out_conn != null) {
											out_conn._f2c81_ = "Q";
										}
									}
								}
								catch { }
							}

							foreach (SydaRo comp in circuit) {
								foreach (FTConnector conn in comp.GetAllConnectors()) {
									if (conn.line != null) {
										FTConnector other = conn.connection;

										// For every line whose two ends were both recorded, a
										// moved connector drags its line end by the difference; a
										// move from 10,10 to 12,10 shifts the end by 2,0. The line
										// is recomputed when either end moved.
										if (velement_connections.ContainsKey(conn.ID) && velement_connections.ContainsKey(other.ID)) {
											PointD old_center = velement_connections[conn.ID];
											PointD old_other_center = velement_connections[other.ID];

											if (!FTCompare._f3e3c_(conn.Center, old_center, FTCompare.Epsilon)) {
												conn._f38b7_(conn, conn.Center.X - old_center.X, conn.Center.Y - old_center.Y);
											}

											if (!FTCompare._f3e3c_(conn.Center, old_center, FTCompare.Epsilon) || !FTCompare._f3e3c_(other.Center, old_other_center, FTCompare.Epsilon)) {
												conn.line._f3393_();
											}
										}
									}
								}
							}

							// When the WBT mode value is non-zero, the paper size becomes twice
							// the drawing's right and bottom extent, converted to millimetres.
							if ((int)paper_format._f3444_ != 0) {
								RectangleD extent = FTCircuit.GetRealExtent(circuit);
								paper_format._f1d4d_ = FTConvert.PixelToUnit(extent.Width + extent.Left, FTUnitLength.Unit_mm) * 2;
								paper_format._f3441_ = FTConvert.PixelToUnit(extent.Height + extent.Top, FTUnitLength.Unit_mm) * 2;
								paper_format.unit = FTUnitLength.Unit_mm;
							}

							// The caller gets the finished circuit together with the out values.
							return circuit;
						}
						catch {
							// Any failure during reading or the later passes closes the stream and
							// returns null.
							fs.Close();
							return null;
						}
					}
					catch {
						return null;
					}
				}
			}
			catch {
				return null;
			}
		}
	}
}
