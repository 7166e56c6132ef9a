using System.IO;
using System.Xml;

namespace GalriVia
{
		/// <summary>
		/// What the symbol library window (003 _c98_) asks before it reads a library.
		/// </summary>
		public partial class XMLInOut
		{
				/// <summary>
				/// The number of parts a symbol library is read in (each part by a job of its own)
				/// and, in page_count, the number of its pages. A library of this format (plain XML)
				/// is read in one part; 0 when the file (or the bytes given by _f4411_) is no project.
				/// </summary>
				public int _f459d_(string file_name, out int page_count)
				{
						page_count = 0;
						try
						{
								XmlDocument doc = new XmlDocument();
								if (input_buffer != null)
										doc.Load(new MemoryStream(input_buffer));
								else
										doc.Load(file_name);
								XmlElement root = doc.DocumentElement;
								if (root == null || root.Name != ProjectElement)
										return 0;
								page_count = root.GetElementsByTagName(PageElement).Count;
								return 1;
						}
						catch
						{
								return 0;
						}
				}
		}
}
