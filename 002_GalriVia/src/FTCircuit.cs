/*
 * Gives a circuit a way to pick an unused designation for a line, a way to take a component out of
 * a collection, and the drawing state it uses as a symbol in the library window. The naming method
 * first gathers taken designations into a set: those of the circuit's components, those of lines
 * on their connectors and, optionally, those of project-wide components. It then counts up a
 * numeric suffix until the candidate is not in that set. Removal cuts a component's connections
 * before it leaves its group and the collection.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GalriVia
{
    /// <summary>
    ///  Класс моделирует контур
    /// </summary>
    public partial class FTCircuit
    {
        /// <summary>
        /// Does nothing unless the feature check and both auto-numbering options pass; any
        /// exception is swallowed, so a failure leaves the line's designation as it was.
        /// </summary>
        public void _f2e19_(FTLine ln, string copied_designation, FTProject prj, bool consider_project, HashSet<string> compDesigs = null)
        {
			if (!SharedResources._f31ab_(SharedResources._f31a5_.FluidDrawV7)) return;
			if (!GalriVia.Options.GeneralOptions.AutoDesignationEnumeration.Value || !GalriVia.Options.GeneralOptions.AutoDesignationEnumLinesV7.Value) return;
			try
			{
				// Strips trailing digits and underscores, so "Pump_12" gives "Pump"; an all-digit
				// designation gives an empty prefix and nothing is renamed.
				var prefix = Regex.Replace(copied_designation, @"^(?<pre>.*?)[\d_]*$", "${pre}", RegexOptions.RightToLeft);
				if (prefix != null && prefix.Length > 0)
				{
					// A set passed in by the caller is filled in place, so names already gathered
					// by the caller also count as taken.
					if (compDesigs == null)
						compDesigs = new HashSet<string>();
					foreach (SydaRo component in Components)
					{
						if (!component._f375a_ || component._f337b_)
						{
							if (!component._f3419_)
							{
								compDesigs.Add(component.designation);
							}
						}
						foreach (FTConnector connector in component)
						{
							// The line being named is skipped so its own current designation does
							// not count as taken.
							if (connector.line != null && connector.line != ln)
							{
								FTLine ftLine = connector.line;
								if (!string.IsNullOrEmpty(ftLine.designation))
								{
									compDesigs.Add(ftLine.designation);
								}
							}
						}
					}
					// Project-wide names are added only when the project object accepts this
					// circuit; here the line being named is not skipped.
					if (consider_project && prj != null && prj._f411e_ != null && prj._f411e_._f2cd1_(this))
					{
						SydaRo[] array = prj._f411e_._f4106_();
						if (array != null)
						{
							foreach (SydaRo component2 in array)
							{
								foreach (FTConnector connector2 in component2)
								{
									if (connector2.line != null)
									{
										FTLine ftLine2 = connector2.line;
										if (!string.IsNullOrEmpty(ftLine2.designation))
										{
											compDesigs.Add(ftLine2.designation);
										}
									}
								}
							}
						}
					}
					// Detailed-designation branch: the result is built from a format string and
					// the line's designation parts.
					if (ln._f3302_._f37c0_)
					{
						
						var designSystem2 = _f2d5d_(prj);
						var designSystemDetails = _f2d5e_(prj);
						var designSystemTrace = _f2d5f_(prj);
						var designFormats = _f2d56_(prj);
						// Each project value is copied only when its flag is set, so the other
						// parts keep their current values.
						if (ln._f3302_._f37bd_)
							ln._f3302_._f119a_ = designSystem2;
						if (ln._f3302_._f37bf_)
							ln._f3302_._f119c_ = designSystemDetails;
						if (ln._f3302_._f37be_)
							ln._f3302_._f119b_ = designSystemTrace;
						string designation = ln._f3302_._f37bb_;
						string format;
						switch (ln._f3302_.designating_system)
						{
							case SydaRo.DesignatingSystem.Electric:
								format = designFormats.electric;
								break;
							case SydaRo.DesignatingSystem.UserDefined:
								format = designFormats._f32f5_;
								break;
							default:
								format = designFormats.fluidic;
								break;
						}
						string designSystem;
						// With no format from the project, a shared default is chosen by
						// designating system.
						if (format == null)
						{
							designSystem = SharedResources._f2186_;
							if (ln._f3302_.designating_system == SydaRo.DesignatingSystem.Electric)
								designSystem = SharedResources._f2187_;
							else if (ln._f3302_.designating_system == SydaRo.DesignatingSystem.UserDefined)
								designSystem = SharedResources._f2188_;
						}
						else
							designSystem = format;
						// The first suffix tried is num - 1, which is 1.
						int num = 2;
						string str = SydaRo.DetailedDesignation._f37c3_(designSystem, ln._f3302_._f119a_, ln._f3302_._f119c_, ln._f3302_._f955_, ln._f3302_._f37b9_, ln._f3302_._f37ba_, designation, ln._f3302_._f37bc_, ln._f3302_._f119b_, null, this._f2c91_, null);
						int num1;
						// Runs at least once, even if the first result is free: prefix "V" tries
						// "V1", "V2" and so on, up to suffix 100000.
						if (designSystem != null && designSystem.Contains("%CM%"))
						{
							prefix = Regex.Replace(ln._f3302_._f37bb_, @"^(?<pre>.*?)[\d_]*$", "${pre}", RegexOptions.RightToLeft);
							do
							{
								string str1 = ln._f3302_._f119a_;
								string str2 = ln._f3302_._f119c_;
								string str7 = ln._f3302_._f955_;
								SydaRo.DetailedDesignation detailedDesignation = ln._f3302_._f37b9_;
								string str3 = ln._f3302_._f37ba_;
								string str4 = prefix;
								num1 = num - 1;
								string str5 = str4 + num1.ToString();
								string str6 = ln._f3302_._f37bc_;
								str = SydaRo.DetailedDesignation._f37c3_(designSystem, str1, str2, str7, detailedDesignation, str3, designation = str5, str6, ln._f3302_._f119b_, null, this._f2c91_, null);
								num1 = num;
								num = num1 + 1;
							}
							while (num1 <= 100000 && compDesigs.Contains(str));
						}
						else
						{
							// Appends "_" and a counter starting at 2, so base "P" gives "P_2",
							// then "P_3"; it stops once the counter passes 100000.
							while (compDesigs.Contains(str))
							{
								str = designation = ln._f3302_._f37bb_ + "_" + num;
								if (num++ > 100000)
									break;
							}
						}
						// The full formatted text goes to the line and the bare numbered part to
						// its designation details, so both stay in step.
						ln.designation = str;
						ln._f3302_._f37bb_ = designation;

						return;

					}
					else
					{
						string str = ln.designation;
						int num1 = 2;
						// Always runs once: from "Pump_12" it tries "Pump1", "Pump2"… and stops
						// after suffix 100000 even if that is taken.
						do
						{
							string str1 = prefix;
							string str2 = str1;
							int num3 = num1 - 1;
							str = str2 + num3.ToString();
							// убираем возможность навечного зацикливания
							int num2 = num1;
							num1 = num2 + 1;
							if (num2 > 100000)
								break;
						}
						while (compDesigs.Contains(str));
						ln.designation = str;
					}
				}
			}
			catch
			{
				return;
			}
		}

        #region called by the valve configurator (SydaRo._f911_)
        /// <summary>
        /// Takes a component out of the objects of a circuit: its connectors are cut from the
        /// connectors joined to them and it leaves the group it belongs to.
        /// </summary>
        public static void _f2eec_(FTCircuit._c158_<SydaRo> comps, SydaRo comp)
        {
            // A null component is ignored.
            if (comp == null)
                return;
            // Connections are cleared first, so the component's connectors no longer point at the
            // connectors joined to them.
            foreach (FTConnector con in comp.GetAllConnectors())
                con.ClearConnections();
            if (comp.GroupParent != null)
                comp.GroupParent._f3796_.Remove(comp);
            if (comps != null)
                comps.Remove(comp);
        }
        #endregion

        // ---- members the library window (003 LibraryWindow) uses: a page shown as a symbol ----
        /// <summary>How a page is shown as a symbol in the library window.</summary>
        public class LibraryGraphics
        {
            /// <summary>Cell of the symbol, and the cell at the start of a drag.</summary>
            public System.Drawing.Rectangle draw_rect, _f2b3c_;
            /// <summary>Cached thumbnail (drawn again when null).</summary>
            public System.Drawing.Bitmap bmp;
            public SydaRo.ComponentGraphics.State state = SydaRo.ComponentGraphics.State.Normal;
            public bool visible = true;
            /// <summary>Hidden symbol (shown only when all symbols are shown).</summary>
            public bool _f2b3d_;
            /// <summary>Left out by the library search.</summary>
            public bool _f2b3e_;
        }
        /// <summary>
        /// Each circuit has its own library drawing state, created with the defaults above.
        /// </summary>
        public LibraryGraphics _f2b3f_ = new LibraryGraphics();
    }
}
