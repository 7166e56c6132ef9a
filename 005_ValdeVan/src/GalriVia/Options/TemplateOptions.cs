/*
 * Defines three template-tree options, for drawing frames, list templates and project templates,
 * and exposes them through an options collection built by reflection. Each tree has a root with a
 * tilde-prefixed label and a file pattern, a read-only installation directory child and a user
 * directory child. Two enumerators walk the public fields of GeneralOptions and TemplateOptions
 * with GetFields, skip fields of type OptionsCollection and yield the rest as IOption values read
 * with a null target, as static fields.
 */
using ValdeVan.EvviVan.Config.Base.Options;
using ValdeVan.EvviVan.Config.Base.Templates;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using System;

namespace GalriVia.Options
{
    /// <summary>
    /// Enumerates all static options of the general options class.
    /// </summary>
    internal class GeneralOptionDescriptors : IEnumerable<IOption>
    {
        /// <summary>
        /// Fields whose type is OptionsCollection are skipped, so every other public field of
        /// GeneralOptions must be static and castable to IOption, or the cast throws while enumerating.
        /// </summary>
        public IEnumerator<IOption> GetEnumerator()
        {
            Type t = typeof(GeneralOptions);

            foreach (FieldInfo f in t.GetFields())
            {
                if (f.FieldType != typeof(OptionsCollection))
                {
                    // The iterator is lazy, so the field values are read only when a caller
                    // actually enumerates, not when the descriptor object is created.
                    yield return (IOption)f.GetValue(null);
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Abstract and holding only static members, it is never instantiated itself; its public static
    /// fields are what OptionDescriptors finds through reflection.
    /// </summary>
    public abstract class TemplateOptions
    {
        /// <summary>
        /// TemplateTree for built-in and user defined drawing frames
        /// </summary>
        public static readonly TemplateTreeOption DrawingFrames = new TemplateTreeOption("DrawingFrames",
            CreateDrawingFramesTree());

        /// <summary>
        /// TemplateTree for built-in and user defined list templates
        /// </summary>
        public static readonly TemplateTreeOption ListTemplates = new TemplateTreeOption("ListTemplates",
            CreateListTemplatesTree());

        /// <summary>
        /// TemplateTree for built-in and user defined templates
        /// </summary>
        public static readonly TemplateTreeOption ProjectTemplates = new TemplateTreeOption("ProjectTemplates",
            CreateProjectTemplatesTree());

        #region Static template trees
        private static TemplateTree CreateDrawingFramesTree()
        {
            // The project-files filter is two entries joined by '#', each a label and a pattern
            // split by '|'; the first entry lists the _c215_._f3c01_ extension together with
            // *.prj.
            TemplateTree ttFrames = new TemplateTree("~LabelDrawingFrames", "*.frm")
            {
                RootData =
                {
                    _f5559_ = "~FileTypeProjectFiles|*." + _c215_._f3c01_ + ";*.prj#" +
                              "~FileTypeFluidDrawFiles (~FluidDrawVersion 5)|*.circ",
                    Expanded = true
                }
            };

            // The installation directory child uses a relative path and is marked read-only and
            // expanded, while the user directory child keeps its default flags apart from the
            // display name.
            ttFrames.AddChild(new TemplateInstDirectory(@"..\frm", "*.frm")
            {
                DisplayName = "~LabelStandardFrames",
                Expanded = true,
                ReadOnly = true
            });

            ttFrames.AddChild(new TemplateUserDirectory(SharedResources._f309c_, "*.frm")
            {
                DisplayName = "~LabelUserFrames"
            });

            return ttFrames;
        }
        private static TemplateTree CreateListTemplatesTree()
        {
            // Here the pattern is built from _c215_._f3c12_ and reused for both children, so all
            // three nodes of this tree filter on the same extension.
            TemplateTree tTrees = new TemplateTree("~FileTypeReports", "*" + _c215_._f3c12_)
            {
                RootData =
                {
                    Expanded = true,
                }
            };

            tTrees.AddChild(new TemplateInstDirectory(@"..\lst", "*" + _c215_._f3c12_)
            {
                DisplayName = "~StandardReports",
                Expanded = true,
                ReadOnly = true
            });

            tTrees.AddChild(new TemplateUserDirectory(SharedResources._f309c_, "*" + _c215_._f3c12_)
            {
                DisplayName = "~UserDefinedReports"
            });

            return tTrees;
        }
        private static TemplateTree CreateProjectTemplatesTree()
        {
            // Same layout as the other two trees, with _c215_._f3c1c_ as the extension for the
            // root and both children.
            TemplateTree defaultTemplates = new TemplateTree("~LabelProjectTemplates", "*" + _c215_._f3c1c_)
            {
                RootData = { Expanded = true }
            };
            defaultTemplates.AddChild(new TemplateInstDirectory(@"..\pjt", "*" + _c215_._f3c1c_)
            {
                DisplayName = "~LabelStandardTemplates",
                Expanded = true,
                ReadOnly = true
            });
            defaultTemplates.AddChild(new TemplateUserDirectory(SharedResources._f309c_, "*" + _c215_._f3c1c_)
            {
                DisplayName = "~LabelUserTemplates"
            });
            return defaultTemplates;
        }
        #endregion

        /// <summary>
        /// Static Options collection for client access of all options
        /// </summary>
        public static readonly OptionsCollection All = new OptionsCollection(new OptionDescriptors());

        /// <summary>
        /// Option descriptors helper code, enumerates all static options of this class.
        /// </summary>
        class OptionDescriptors : IEnumerable<IOption>
        {
            /// <summary>
            /// Static fields initialise in textual order, so the three tree options are already set
            /// when All is constructed; All itself is skipped by its OptionsCollection type, so
            /// exactly three options are yielded.
            /// </summary>
            public IEnumerator<IOption> GetEnumerator()
            {
                Type t = typeof(TemplateOptions);

                foreach (FieldInfo f in t.GetFields())
                {
                    if (f.FieldType != typeof(OptionsCollection))
                    {
                        yield return (IOption)f.GetValue(null);
                    }
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
