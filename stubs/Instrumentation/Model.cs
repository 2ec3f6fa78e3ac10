// Stand-in for PerpetuumSoft's Instrumentation ModelKit, a commercial gauge renderer that can't be
// had here: the instrument's named objects with the members that the gauges use. Own code, written
// from the gauges' calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PerpetuumSoft.Framework.Drawing;

namespace PerpetuumSoft.Framework.Drawing
{
    public class SolidFill
    {
        public SolidFill(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }
}

namespace PerpetuumSoft.Instrumentation.Model
{
    public class Instrument
    {
        private readonly Control owner;

        internal readonly List<Element> Elements = new List<Element>();

        internal Instrument(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Builds the objects from the stream: a line an object, its type and its name, such as
        /// "Slider needleIAS".
        /// </summary>
        internal void Load(string stream)
        {
            Elements.Clear();
            foreach (string line in stream.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] entry = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                Element element = (Element)Activator.CreateInstance(Type.GetType(typeof(Element).Namespace + "." + entry[0], true));
                element.Name = entry[1];
                element.instrument = this;
                Elements.Add(element);
            }
        }

        public object GetObject(string name)
        {
            return Elements.Find(element => element.Name == name);
        }

        public void Recalculate()
        {
            owner.Invalidate();
        }
    }

    /// <summary>
    /// A named object of the instrument; the widget shows its name with what Describe gives.
    /// </summary>
    public abstract class Element
    {
        internal Instrument instrument;

        public string Name { get; internal set; }

        internal virtual bool Shown => true;

        internal virtual SolidFill Shade => null;

        internal abstract string Describe();

        /// <summary>
        /// Sets a property and repaints the instrument.
        /// </summary>
        protected void Set<TValue>(ref TValue field, TValue value)
        {
            field = value;
            instrument?.Recalculate();
        }
    }

    public class Slider : Element
    {
        private double value;

        public double Value { get => value; set => Set(ref this.value, value); }

        internal override string Describe() => value.ToString("0.##");
    }

    public class Label : Element
    {
        private string text = "";

        private SolidFill fill;

        public string Text { get => text; set => Set(ref text, value); }

        public SolidFill Fill { get => fill; set => Set(ref fill, value); }

        internal override SolidFill Shade => fill;

        internal override string Describe() => text;
    }

    public class RingSector : Element
    {
        private SolidFill fill;

        private double startAngle;

        private double sweepAngle;

        public SolidFill Fill { get => fill; set => Set(ref fill, value); }

        public double StartAngle { get => startAngle; set => Set(ref startAngle, value); }

        public double SweepAngle { get => sweepAngle; set => Set(ref sweepAngle, value); }

        internal override SolidFill Shade => fill;

        internal override string Describe() => startAngle.ToString("0.#") + "+" + sweepAngle.ToString("0.#");
    }

    public class Scale : Element
    {
        private double minimum;

        private double maximum;

        public double Minimum { get => minimum; set => Set(ref minimum, value); }

        public double Maximum { get => maximum; set => Set(ref maximum, value); }

        internal override string Describe() => minimum + ".." + maximum;
    }

    public class Group : Element
    {
        private bool visible = true;

        public bool Visible { get => visible; set => Set(ref visible, value); }

        internal override bool Shown => visible;

        internal override string Describe() => "";
    }
}
