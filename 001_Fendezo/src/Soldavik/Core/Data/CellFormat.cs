/*
 * Holds one cell's font, colors and CSS class, plus flags recording which of font, back color and
 * fore color were left at their defaults. IsDefault is true only when all three are defaults.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A default(CellFormat) bypasses these constructors, leaving Font and CssClass null and every
    /// UseDefault flag false, so IsDefault is false.
    /// </summary>
    public struct CellFormat
    {
        public bool IsDefault
        {
            get
            {
                return (this.UseDefaultFont && this.UseDefaultBackColor && this.UseDefaultForeColor);
            }
        }

        /// <summary>
        /// CSS-only format: all three values fall back to defaults, so IsDefault is true.
        /// </summary>
        public CellFormat(string cssClass) : this(null, null, null, cssClass)
        {
        }

        public CellFormat(object font, object backColor, object foreColor) : this(font, backColor, foreColor, null)
        {
        }

        /// <summary>
        /// Arguments are typed as object and tested by type. Anything other than a Font or Color,
        /// null included, keeps the built-in value (sans serif 8, black on white) and sets the
        /// matching UseDefault flag. Example: (null, Color.Red, null) keeps the default font and
        /// fore color but gives a red background, so IsDefault is false.
        /// </summary>
        public CellFormat(object font, object backColor, object foreColor, string cssClass)
        {
            this.UseDefaultFont = false;
            this.UseDefaultBackColor = false;
            this.UseDefaultForeColor = false;
            this.Font = new Font(FontFamily.GenericSansSerif, 8);
            this.BackColor = Color.White;
            this.ForeColor = Color.Black;

            if (font is Font)
            {
                this.Font = (Font)font;
            }
            else
            {
                this.UseDefaultFont = true;
            }
            if (backColor is Color)
            {
                this.BackColor = (Color)backColor;
            }
            else
            {
                this.UseDefaultBackColor = true;
            }
            if (foreColor is Color)
            {
                this.ForeColor = (Color)foreColor;
            }
            else
            {
                this.UseDefaultForeColor = true;
            }
            this.CssClass = cssClass;
        }

        public Color BackColor;
        public string CssClass;
        public Color ForeColor;
        public Font Font;

        public bool UseDefaultFont;
        public bool UseDefaultBackColor;
        public bool UseDefaultForeColor;
    }
}
