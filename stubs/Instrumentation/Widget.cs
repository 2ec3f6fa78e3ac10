// Stand-in for PerpetuumSoft's Instrumentation widgets, part of a commercial gauge renderer that
// can't be had here. It draws no gauge: it paints each visible object's name with its value or
// text, a filled object on its fill colour, scaled by ZoomScale. Own code, from the gauges' calls.
using System.Drawing;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;

namespace PerpetuumSoft.Instrumentation.Windows.Forms
{
    public class Widget : UserControl
    {
        private string instrumentationStream;

        private double zoomScale = 1d;

        public Widget()
        {
            Instrument = new Instrument(this);
            DoubleBuffered = true;
        }

        public bool HideFocusRectangle { get; set; }

        public Instrument Instrument { get; private set; }

        public string InstrumentationStream
        {
            get => instrumentationStream;
            set
            {
                instrumentationStream = value;
                Instrument.Load(value);
                Invalidate();
            }
        }

        public double ZoomScale
        {
            get => zoomScale;
            set
            {
                zoomScale = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.Black);
            using (Font font = new Font(FontFamily.GenericSansSerif, (float)(8d * zoomScale), GraphicsUnit.Pixel))
            {
                PointF place = PointF.Empty;
                foreach (Element element in Instrument.Elements.FindAll(element => element.Shown))
                {
                    string text = element.Name + " " + element.Describe() + " ";
                    SizeF size = e.Graphics.MeasureString(text, font);
                    if (place.X > 0 && place.X + size.Width > Width)
                    {
                        place = new PointF(0, place.Y + size.Height);
                    }
                    Brush ink = Brushes.White;
                    if (element.Shade != null)
                    {
                        using (Brush fill = new SolidBrush(element.Shade.Color))
                        {
                            e.Graphics.FillRectangle(fill, new RectangleF(place, size));
                        }
                        ink = Brushes.Black;
                    }
                    e.Graphics.DrawString(text, font, ink, place);
                    place.X += size.Width + font.Size;
                }
            }
        }
    }

    public class IndicatorWidget : Widget
    {
        public double Minimum { get; set; }

        public double Maximum { get; set; }
    }
}
