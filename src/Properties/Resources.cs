namespace Selneza.Asp.Pages.Business.Properties
{
    using System.Drawing;

    /// <summary>
    /// The page's images. The hint button of the bulk order dialog shows the tip image.
    /// </summary>
    internal static class Resources
    {
        static Bitmap _tip;

        /// <summary>A 16x16 tip mark: a yellow bulb-like circle with an exclamation mark.</summary>
        internal static Bitmap tip
        {
            get
            {
                if (_tip == null)
                {
                    _tip = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(_tip))
                    {
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.FillEllipse(Brushes.Gold, 1, 1, 14, 14);
                        g.DrawEllipse(Pens.DarkGoldenrod, 1, 1, 14, 14);
                        g.FillRectangle(Brushes.Black, 7, 4, 2, 6);
                        g.FillRectangle(Brushes.Black, 7, 11, 2, 2);
                    }
                }
                return _tip;
            }
        }
    }
}
