using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using PdfSharp.Fonts;
using System;
using System.Drawing;
using System.IO;


namespace Fendezo.Melreno.Core.Print
{
	/// <summary>
	/// ResolveTypeface builds a face key, and GetFont loads the bytes for that key from the system
	/// Fonts folder.
	/// </summary>
	public class PdfFontResolver : IFontResolver
	{
		public string DefaultFontName
		{
			get { return "Arial"; }
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			// PDFsharp will request fonts through GetFont(...) with a face name, so you can adapt mapping there
			string face = (familyName ?? DefaultFontName).Trim();

			// handle some typical names used
			if (string.Equals(face, "Microsoft Sans Serif", StringComparison.OrdinalIgnoreCase)) face = "Arial";
			// Both names are served by the Arial file.
			if (string.Equals(face, "Courier New", StringComparison.OrdinalIgnoreCase)) face = "Arial";

			// encode basic style flags into the face name (PDFsharp uses the returned info to call GetFont)
			string style = (isBold ? "b" : "") + (isItalic ? "i" : "");
			// Style suffix is "#b", "#i" or "#bi". For example, bold italic Arial gives
			// "Arial#bi".
			return new FontResolverInfo(string.IsNullOrEmpty(style) ? face : face + "#" + style);
		}

		/// <summary>
		/// Throws FileNotFoundException when no file with the mapped name exists in the Fonts
		/// folder.
		/// </summary>
		public byte[] GetFont(string faceName)
		{
			if (string.IsNullOrWhiteSpace(faceName)) throw new ArgumentNullException(nameof(faceName));

			// faceName may include style encoded as "name#style" from ResolveTypeface
			string family = faceName;
			string style = "";
			int idx = faceName.IndexOf('#');
			if (idx >= 0)
			{
				family = faceName.Substring(0, idx);
				// Everything after the first '#' is taken as the style.
				style = faceName.Substring(idx + 1);
			}

			string filename = MapToFontFile(family, style);
			string windowsFonts = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), filename);

			if (File.Exists(windowsFonts))
				return File.ReadAllBytes(windowsFonts);

			throw new FileNotFoundException($"Font file not found: {windowsFonts}. Ensure the font is installed or update the resolver mapping.");
		}

		private static string MapToFontFile(string family, string style)
		{
			return family;
		}
	}
}
