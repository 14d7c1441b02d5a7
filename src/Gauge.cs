/*
 * Draws a round dial over a ProgressBar, using its Value as the reading. OnPaint does all the
 * drawing. It sizes the dial to the shorter side of the control, then lays down a red warning
 * band, white ticks and a coloured 270-degree track, followed by quarter labels, the Colorname
 * caption and a coloured status text. Last come a needle wedge at the Value angle and a hub over
 * its root. WasteInk moves the red band to the high end and swaps the percentage for OK, change or
 * full wording.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;

public class Gauge : System.Windows.Forms.ProgressBar
{
    private Color gaugeColor_Renamed;
    private bool wasteInk_Renamed;
    private String colorName_Renamed;
    protected Boolean blinkOn;

    public Color GaugeColor
    {
        set
        {
            gaugeColor_Renamed = value;
        }

        get
        {
            return (gaugeColor_Renamed);
        }
    }

    public bool WasteInk
    {
        set
        {
            wasteInk_Renamed = value;
        }

        get
        {
            return (wasteInk_Renamed);
        }
    }

    public String Colorname
    {
        set
        {
            colorName_Renamed = value;
        }

        get
        {
            return (colorName_Renamed);
        }
    }


    public Gauge()
    {
        try
        {
            // UserPaint hands all drawing to OnPaint, so the native progress bar never shows;
            // double buffering avoids flicker on each redraw.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.DoubleBuffered = true;
            colorName_Renamed = "";
            this.blinkOn = false;
            wasteInk_Renamed = false;
            // Alpha 0 makes the default track colour fully transparent, so a gauge never given a
            // GaugeColor shows no outer track.
            Color barColor = Color.FromArgb(0, 0, 0, 0);
            this.GaugeColor = barColor;
            this.Value = 0;
            this.Maximum = 100;
        }
        catch
        {
            base.Dispose(true);
            throw;
        }
    }

    public void blink(Boolean on)
    {
        blinkOn = on;

    }

    protected override void OnPaint(PaintEventArgs e)
    {
        double size;
        double dim;

        // Using the shorter side keeps the dial circular and inside the control; a 150 by 171
        // control draws at size 150, and every position below is a fraction of it.
        dim = this.Width;
        if (dim < this.Height)
        {
            size = dim;
        }
        else
        {
            size = this.Height;
        }

        // Mono's ProgressBar has drawn its own bar before this; the dial starts on a clean face.
        e.Graphics.Clear(this.BackColor);
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

        SolidBrush br = new SolidBrush(this.GaugeColor);
        SolidBrush whiteBr = new SolidBrush(Color.FromArgb(255, 255, 255, 255));
        SolidBrush yellowBr = new SolidBrush(Color.FromArgb(255, 255, 255, 0));
        SolidBrush greenBr = new SolidBrush(Color.FromArgb(255, 0, 176, 80));
        SolidBrush redBr = new SolidBrush(Color.FromArgb(255, 255, 0, 0));
        SolidBrush grayBr = new SolidBrush(Color.FromArgb(255, 127, 127, 127));
        SolidBrush darkgrayBr = new SolidBrush(Color.FromArgb(255, 90, 90, 90));

        // GDI+ angles run clockwise in degrees from three o'clock. The track goes from 135 (lower
        // left) through 270 (top) to 45 (lower right), so Value v sits at 135 + 2.7 v. A 30-degree
        // red band starting at 135 covers about 0 to 11 percent, while one starting at 15 covers
        // about 89 to 100 percent ((375 - 135) / 2.7 = 88.9).
        int startAngle;
        if (!WasteInk)
        {
            startAngle = 135;
        }
        else
        {
            startAngle = 15;
        }

        float arcSize_small = (float)(size * 0.73);
        float arcPosition = (float)(size * 0.135);
        RectangleF rect11 = new System.Drawing.RectangleF(
                arcPosition, arcPosition,
                arcSize_small, arcSize_small);
        double arcBreite_small = (size * 0.05);
        float arcWidth = (float)arcBreite_small;

        e.Graphics.DrawArc(new Pen(redBr, arcWidth), rect11,
            startAngle, 30);

        // A 4-degree white tick marks the end opposite the red band: 41 to 45 (about 98.5 to 100
        // percent) for ink, 135 to 139 (0 to about 1.5) for waste.
        int arcWhiteStart;
        if (!WasteInk)
        {
            arcWhiteStart = 41;
        }
        else
        {
            arcWhiteStart = 135;
        }

        RectangleF rect1 = new System.Drawing.RectangleF(
            arcPosition, arcPosition,
            arcSize_small, arcSize_small);
        e.Graphics.DrawArc(new Pen(whiteBr, arcWidth), rect1,
            arcWhiteStart, 4);

        RectangleF rect5 = new System.Drawing.RectangleF(
            arcPosition, arcPosition,
            arcSize_small, arcSize_small);
        // Tick centred on 270 degrees, the top of the track, which is 50 percent.
        e.Graphics.DrawArc(new Pen(whiteBr, arcWidth), rect5,
            270 - 2, 4);

        RectangleF rect2 = new System.Drawing.RectangleF(
            arcPosition, arcPosition,
            arcSize_small, arcSize_small);

        // Narrow ticks at 202 and 337 degrees sit near 25 and 75 percent, since (202 - 135) / 2.7
        // = 24.8.
        e.Graphics.DrawArc(new Pen(whiteBr, arcWidth), rect2,
            180 + 22, 2);

        RectangleF rect3 = new System.Drawing.RectangleF(
            arcPosition, arcPosition,
            arcSize_small, arcSize_small);
        e.Graphics.DrawArc(new Pen(whiteBr, arcWidth), rect3,
            360 - 23, 2);

        float arcSize_large = (float)(size * 0.88);
        double arcBreite_large = size * 0.06;
        float arcPosition_large = (float)(arcBreite_large);

        RectangleF rect4 = new System.Drawing.RectangleF(
            arcPosition_large, arcPosition_large,
            arcSize_large, arcSize_large);

        e.Graphics.DrawArc(new Pen(br, (float)(arcBreite_small * 1.5)), rect4,
            135, 270);

        Font fnt = new Font("Verdana", (float)(size * 0.07), FontStyle.Bold);
        StringFormat sf = new StringFormat();
        sf.LineAlignment = StringAlignment.Near;
        sf.Alignment = StringAlignment.Center;
        float x = (float)(0.5 * size);
        e.Graphics.DrawString(
            "2/4",
            fnt,
            whiteBr,
             x, (float)(size * 0.17), sf);

        // x2 (0.7 of size) is also reused below as the y position of the status text.
        float x2 = (float)(0.7 * size);
        e.Graphics.DrawString(
            "4/4",
            fnt,
            whiteBr,
             x2, (float)(size * 0.57), sf);

        e.Graphics.DrawString(
            Colorname,
            fnt,
            whiteBr,
            x, (float)(size * 0.8), sf);

        String text = "";
        if (WasteInk)
        {
            // Waste thresholds: below 90 reads OK in green, 90 to 99 asks for a change in yellow,
            // and only 100, the maximum, reads full in red.
            if (this.Value < 90)
            {
                e.Graphics.DrawString("OK", fnt, greenBr, x, x2, sf);
            }
            else if (this.Value < 100)
            {
                String changeStr;
                // The DE language value picks the alternative wording; every other language gets
                // the English text.
                if(Module1.SelectedLanguage == (int) Module1.EN.DE) {
                    changeStr = "TAUSCH";
                }
                else
                {
                    changeStr = "CHANGE";
                }
                e.Graphics.DrawString(changeStr, fnt, yellowBr, x, x2, sf);
            }
            else
            {
                String fullStr;
                if (Module1.SelectedLanguage == (int)Module1.EN.DE)
                {
                    fullStr = "VOLL";
                }
                else
                {
                    fullStr = "FULL";
                }
                e.Graphics.DrawString(fullStr, fnt, redBr, x, x2, sf);
            }
        }
        else
        {
            // Ink shows "N %" in green above 20, yellow from 11 to 20 and red from 1 to 10; only 0
            // switches to the empty text.
            if (this.Value > 0)
            {
                text = text + this.Value;
                text = text + " %";
                if (this.Value > 20)
                {
                    e.Graphics.DrawString(
                        text,
                        fnt,
                        greenBr,
                        x, x2, sf);
                }
                else if (this.Value > 10)
                {
                    e.Graphics.DrawString(
                        text, fnt, yellowBr,
                        x, x2, sf);
                }
                else
                {
                    e.Graphics.DrawString(
                        text,
                        fnt,
                        redBr,
                        x, x2, sf);
                }
            }
            else
            {
                String emptyStr;
                if (Module1.SelectedLanguage == (int)Module1.EN.DE)
                {
                    emptyStr = "LEER";
                }
                else
                {
                    emptyStr = "EMPTY";
                }
                e.Graphics.DrawString(
                   emptyStr,
                    fnt,
                    redBr,
                    x, x2, sf);
            }
        }


        // The hub square has offset 0.47 and size 0.06, so it is centred at 0.5; a 0.1-size pen
        // turns it into a disc wider than the square.
        float arcSize_point = (float)(arcBreite_large);
        float arcPosition_point = (float)(size * 0.47);
        RectangleF rect6 = new System.Drawing.RectangleF(
            arcPosition_point, arcPosition_point,
            arcSize_point, arcSize_point);
        e.Graphics.DrawArc(new Pen(darkgrayBr, (float)(size * 0.1)), rect6,
            0, 360);

        double Wert = this.Value;

        float arcSize_value = (float)(size * 0.3);
        float arcPosition_value = (float)(size * 0.35);
        RectangleF rect7 = new System.Drawing.RectangleF(
            arcPosition_value, arcPosition_value,
            arcSize_value, arcSize_value);
        // A pen as wide as this 0.3-size circle fills from the centre outwards, so the 8-degree
        // arc becomes a wedge that starts at the value angle and extends clockwise. Value 50 gives
        // 270, straight up; 100 gives 405, the 45-degree end.
        e.Graphics.DrawArc(new Pen(redBr, arcSize_value), rect7,
            (float)(Wert * 2.7 + 135), 8);

        RectangleF rect8 = new System.Drawing.RectangleF(
            arcPosition_point, arcPosition_point,
            arcSize_point, arcSize_point);
        // Drawn last so the light grey cap covers the needle's root at the centre.
        e.Graphics.DrawArc(new Pen(grayBr, arcSize_point), rect8,
            0, 360);

        fnt.Dispose();
        sf.Dispose();
    }
}
