// To prevent flickering, ensure you set "DoubleBuffered" to True
// in the "Design" view Properties.

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Replaces the native ProgressBar look with a round dial drawn in OnPaint from Value, GaugeColor,
/// WasteInk and Colorname. Every angle below assumes Value runs from 0 to 100, the Maximum set in
/// the constructor.
/// </summary>
public class GaugeDesign2 : ProgressBar
{
    /// <summary>
    /// Fill colour of the progress arc. Its alpha applies only to that arc, because the track
    /// behind it takes just the RGB part at half opacity.
    /// </summary>
    public Color GaugeColor { get; set; }
    /// <summary>
    /// When true, the coloured zones move to the high end of the scale and the centre shows a
    /// status word instead of the number.
    /// </summary>
    public bool WasteInk { get; set; }
    /// <summary>
    /// Drawn as a caption centred near the bottom of the dial, at 0.8 of its side.
    /// </summary>
    public string Colorname { get; set; }

    protected bool blinkOn;

    //Instantiate our custom progress bar control
    public GaugeDesign2()
    {
        // Set the style flag...
        this.SetStyle(ControlStyles.UserPaint, true);
        // UserPaint makes the control call OnPaint instead of drawing the native bar, and double
        // buffering keeps each repaint from flickering.
        this.DoubleBuffered = true;

        this.Colorname = "";

        this.blinkOn = false;
        this.WasteInk = false;

        //... and its color
        GaugeColor = Color.FromArgb(0, 0, 0, 0);

        //... and it will start at 0;
        this.Value = 0;

        //... and its maximum value will be 100.
        this.Maximum = 100;
    }

    public void blink(bool on)
    {
        blinkOn = on;
    }

    /// <summary>
    /// Each arc rectangle keeps pos + size/2 = 0.5 * lvl, so all rings share one centre; change a
    /// position and its size together. With lvl = 200, the zone ring has pos 27 and size 146, which
    /// gives a centre of 100.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        double lvl;

        double wa = this.Width;
        double he = this.Height;

        // Takes the shorter side, so a 200 x 150 control gets a 150-pixel dial and the extra width
        // stays empty.
        if (wa < he) lvl = wa; else lvl = he;

        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        //The full background ...
        SolidBrush backgroundlight = new SolidBrush(GaugeColor);
        //... and the partial background ...
        SolidBrush backgrounddark = new SolidBrush(Color.FromArgb(128, GaugeColor.R, GaugeColor.G, GaugeColor.B));
        SolidBrush piecolor3 = new SolidBrush(Color.FromArgb(255, 255, 255, 255));

        SolidBrush colormfg = new SolidBrush(Color.FromArgb(255, 180, 180, 0));
        SolidBrush colorlvl0 = new SolidBrush(Color.FromArgb(255, 0, 176, 80));
        SolidBrush colorlvl2 = new SolidBrush(Color.FromArgb(255, 255, 0, 0));
        SolidBrush colordark = new SolidBrush(Color.FromArgb(255, 127, 127, 127));

        // warning zones on the outer scale
        int startangle0 = 0;
        // DrawArc angles run clockwise from three o'clock. The scale spans 135 to 405 degrees, so
        // one percent is 2.7 degrees. Red covers about 0 to 11 percent normally, or about 89 to
        // 100 with WasteInk, since 15 degrees is 375.
        if (!this.WasteInk) { startangle0 = 135; } else { startangle0 = 15; };
        float lvl0size = (float)(lvl * 0.73);
        float lvl0pos = (float)((lvl * 0.135) + 0);
        RectangleF arcRect0 = new RectangleF(lvl0pos, lvl0pos, lvl0size, lvl0size);
        float lvl0w = (float)((lvl * 0.05));
        e.Graphics.DrawArc(new Pen(colorlvl2, lvl0w), arcRect0, startangle0, 29);

        int startangle1 = 0;
        // Yellow starts 10 percent after red normally. With WasteInk, 348 degrees is about 79
        // percent, so yellow ends where red begins.
        if (!this.WasteInk) { startangle1 = 162; } else { startangle1 = 348; };
        RectangleF arcRect1 = new RectangleF(lvl0pos, lvl0pos, lvl0size, lvl0size);
        e.Graphics.DrawArc(new Pen(colormfg, lvl0w), arcRect1, startangle1, 29);

        int startangle2 = 0;
        // Green covers roughly 20 to 26 percent normally, or 69 to 74 with WasteInk.
        if (!this.WasteInk) { startangle2 = 189; } else { startangle2 = 321; };
        RectangleF arcRect2 = new RectangleF(lvl0pos, lvl0pos, lvl0size, lvl0size);
        e.Graphics.DrawArc(new Pen(colorlvl0, lvl0w), arcRect2, startangle2, 15);

        // needle
        float lvl3size = (float)(lvl * 0.6);
        double lvl3posd = lvl * 0.2;
        float lvl3pos = (float)(lvl3posd + 0);
        RectangleF arcRectZZ = new RectangleF(lvl3pos, lvl3pos, lvl3size, lvl3size);
        double lvl3wd = lvl * 0.15;
        float lvl3w = (float)lvl3wd;
        // A 2-degree arc drawn with a pen 0.15 * lvl wide on a 0.3 * lvl radius shows as a short
        // radial bar. For example, Value 50 gives 270 degrees, which points straight up.
        e.Graphics.DrawArc(new Pen(colorlvl2, lvl3w), arcRectZZ, (float)(Value * 2.7 + 135), 2);

        // fine scale ticks
        float tickSize = (float)(lvl * 0.7);
        float tickPos = (float)(lvl3wd + 0);
        float tickWidth = (float)(lvl * 0.03);
        using (Pen tickPen = new Pen(colordark, tickWidth))
        for (int x = 0; x <= 100; x++)
        {
            RectangleF arcRectTick = new RectangleF(tickPos, tickPos, tickSize, tickSize);
            e.Graphics.DrawArc(tickPen, arcRectTick, (float)((x * 2.7) + 135), 1);
        }

        // major scale ticks
        using (Pen majorTickPen = new Pen(piecolor3, lvl0w))
        for (int x = 135; x <= 405; x += 27)
        {
            // Eleven white ticks, one every 27 degrees (ten percent), drawn at the zone ring's
            // radius and width so they notch the coloured zones.
            RectangleF arcRect3 = new RectangleF(lvl0pos, lvl0pos, lvl0size, lvl0size);
            e.Graphics.DrawArc(majorTickPen, arcRect3, x, 2);
        }

        float lvl4size = (float)(lvl * 0.86);
        double lvl4posd = lvl * 0.07;
        float lvl4pos = (float)(lvl4posd + 0);
        RectangleF arcRect5 = new RectangleF(lvl4pos, lvl4pos, lvl4size, lvl4size);
        // Full-length track behind the progress arc. With the default fully transparent
        // GaugeColor, this track is half-transparent black while the progress arc stays invisible.
        e.Graphics.DrawArc(new Pen(backgrounddark, (float)(lvl * 0.055)), arcRect5, 135, 270);

        RectangleF arcRect4 = new RectangleF(lvl4pos, lvl4pos, lvl4size, lvl4size);
        // Sweeps Value * 2.7 degrees from the scale start; for example, Value 40 sweeps 108
        // degrees.
        e.Graphics.DrawArc(new Pen(backgroundlight, (float)(lvl * 0.04)), arcRect4, 135, (float)(Value * 2.7));

        Font fontLabel = new Font("Verdana", (float)lvl4posd, FontStyle.Bold);
        Font fontLabel1 = new Font("Impact", lvl0w, FontStyle.Italic);
        Font fontLabelZZ = new Font("Impact", (float)(lvl * 0.10), FontStyle.Italic);

        StringFormat stringFormat0 = new StringFormat();
        stringFormat0.LineAlignment = StringAlignment.Near;
        stringFormat0.Alignment = StringAlignment.Center;

        // Label positions are hand-placed fractions of lvl rather than being derived from the
        // angles. Each string is centred on x and hangs below y.
        float fntpos = (float)(lvl * 0.65);
        double fntpos0 = (lvl * 0.30);
        float fntpos00 = (float)fntpos0;
        e.Graphics.DrawString("0", fontLabel1, piecolor3, fntpos00, fntpos, stringFormat0);

        float fntpos1 = (float)(lvl * 0.55);
        float fntpos11 = (float)(lvl * 0.23);
        e.Graphics.DrawString("10", fontLabel1, piecolor3, fntpos11, fntpos1, stringFormat0);

        float fntpos2 = (float)(lvl * 0.42);
        e.Graphics.DrawString("20", fontLabel1, piecolor3, fntpos11, fntpos2, stringFormat0);

        e.Graphics.DrawString("30", fontLabel1, piecolor3, (float)(lvl * 0.28), fntpos00, stringFormat0);

        float fntpos4 = (float)(lvl * 0.22);
        e.Graphics.DrawString("40", fontLabel1, piecolor3, (float)(lvl * 0.36), fntpos4, stringFormat0);

        float fntpos5 = (float)(lvl * 0.50);
        e.Graphics.DrawString("50", fontLabel1, piecolor3, fntpos5, (float)(lvl * 0.19), stringFormat0);

        e.Graphics.DrawString("60", fontLabel1, piecolor3, (float)(lvl * 0.63), fntpos4, stringFormat0);

        e.Graphics.DrawString("70", fontLabel1, piecolor3, (float)(lvl * 0.72), fntpos00, stringFormat0);

        e.Graphics.DrawString("80", fontLabel1, piecolor3, (float)(lvl * 0.76), fntpos2, stringFormat0);

        e.Graphics.DrawString("90", fontLabel1, piecolor3, (float)(lvl * 0.75), fntpos1, stringFormat0);

        e.Graphics.DrawString("100", fontLabel1, piecolor3, tickSize, fntpos, stringFormat0);

        float fntpos7g = (float)(lvl * 0.35);
        e.Graphics.DrawString("%", fontLabel1, colordark, fntpos5, fntpos7g, stringFormat0);

        e.Graphics.DrawString(this.Colorname, fontLabel, piecolor3, fntpos5, (float)(lvl * 0.8), stringFormat0);

        string varstr = "";
        // Below 90 shows "OK" in green, 90 to 99 shows "TAUSCH" in yellow, and 100 shows "VOLL" in
        // red.
        if (WasteInk)
        {
            if (Value < 90)
            {
                e.Graphics.DrawString("OK", fontLabel, colorlvl0, fntpos5, tickSize, stringFormat0);
            }
            else if (Value < 100)
            {
                string mfgstr = "TAUSCH";
                e.Graphics.DrawString(mfgstr, fontLabel, colormfg, fntpos5, tickSize, stringFormat0);
            }
            else
            {
                string lvlstr = "VOLL";
                e.Graphics.DrawString(lvlstr, fontLabel, colorlvl2, fntpos5, tickSize, stringFormat0);
            }
        }
        else
        {
            varstr += Value;
            e.Graphics.DrawString(varstr, fontLabelZZ, piecolor3, (float)(lvl * 0.48), (float)(lvl * 0.44), stringFormat0);
            e.Graphics.DrawString("%", fontLabel1, colordark, fntpos5, fntpos7g, stringFormat0);
        }

        float hubsize = (float)(lvl * 0.4);
        float hubpos = (float)(fntpos0 + 0);
        RectangleF arcRectAB = new RectangleF(hubpos, hubpos, hubsize, hubsize);
        e.Graphics.DrawArc(new Pen(colordark, (float)(lvl * 0.01)), arcRectAB, 0, 360);

        RectangleF arcRect20 = new RectangleF(hubpos, hubpos, hubsize, hubsize);
        // The hub notch, needle shadow and needle all centre on Value * 2.7 + 136 degrees: 132
        // plus 8, 134 plus 4, and 135 plus 2.
        e.Graphics.DrawArc(new Pen(colordark, tickWidth), arcRect20, (float)(Value * 2.7 + 132), 8);

        SolidBrush colorblack1 = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
        RectangleF arcRectAC = new RectangleF(lvl3pos, lvl3pos, lvl3size, lvl3size);
        // The shadow pen is 0.2 * lvl wide, wider than the red needle drawn next, so a dark border
        // shows around it.
        e.Graphics.DrawArc(new Pen(colorblack1, (float)lvl3posd), arcRectAC, (float)(Value * 2.7 + 134), 4);

        RectangleF arcRectZZb = new RectangleF(lvl3pos, lvl3pos, lvl3size, lvl3size);
        // Redrawn after the labels, hub and shadow so the needle ends up on top of them.
        e.Graphics.DrawArc(new Pen(colorlvl2, lvl3w), arcRectZZb, (float)(Value * 2.7 + 135), 2);

        fontLabel.Dispose();
        fontLabel1.Dispose();
        fontLabelZZ.Dispose();
        stringFormat0.Dispose();
    }
}
