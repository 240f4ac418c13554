// Stand-in for the vendor vision library FVIL: the image view control, written from the sample form's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FVIL.Data;
using FVIL.GDI;

namespace FVIL.Forms
{
    public enum FocusMode { UserControl }

    /// <summary>Paints Image scaled by Display.Magnification, with the A-scope overlay over it when switched on.</summary>
    public class CFviImageView : UserControl
    {
        public CFviImageView()
        {
            DoubleBuffered = true;
        }

        public CFviDisplay Display { get; set; }
        public CFviImage Image { get; set; }
        public bool EnableMouseGrip { get; set; }
        public bool EnableScrollBar { get; set; }
        public FocusMode FocusMode { get; set; }

        /// <summary>Sets the magnification at which the whole image fits in the control.</summary>
        public void FitImageSize()
        {
            if (Image != null && Image.Pixels != null)
            {
                Display.Magnification = Math.Min((double)ClientSize.Width / Image.Width, (double)ClientSize.Height / Image.Height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null || Image.Pixels == null)
            {
                AutoScrollMinSize = Size.Empty;
                return;
            }
            double mag = Display.Magnification;
            AutoScroll = EnableScrollBar;
            AutoScrollMinSize = new Size((int)(Image.Width * mag), (int)(Image.Height * mag));
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            using (Bitmap bitmap = Image.ToBitmap())
            {
                g.DrawImage(bitmap, 0, 0, AutoScrollMinSize.Width, AutoScrollMinSize.Height);
            }
            CFviDrawAscope ascope = Display.OverlayAscope;
            if (ascope != null && ascope.Enable && ascope.Active && Image.Width > 1)
            {
                PointF[] profile = new PointF[Image.Width];
                int row = Image.Height / 2 * Image.Width;
                for (int x = 0; x < Image.Width; x++)
                {
                    profile[x] = new PointF((float)((x + 0.5) * mag), (float)((255 - Image.Pixels[row + x]) / 255.0 * Image.Height * mag));
                }
                g.DrawLines(Pens.Lime, profile);
            }
        }
    }
}
