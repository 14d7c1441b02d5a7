// Waste ink bar of the main window: a horizontal bar filled to Value percent, green while the
// container is fine, yellow from the pre-warning and red from the warning level, with the text
// for that range drawn on it.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class ColorBar : System.Windows.Forms.ProgressBar
{
    public String WasteInkOkay { get; set; }
    public String WasteInkFullPreWarning { get; set; }
    public String WasteInkFullWarning { get; set; }

    // Levels (percent) from which the yellow and the red range start.
    public int PreWarningLevel { get; set; }
    public int WarningLevel { get; set; }

    public ColorBar()
    {
        this.SetStyle(ControlStyles.UserPaint, true);
        this.DoubleBuffered = true;
        WasteInkOkay = "";
        WasteInkFullPreWarning = "";
        WasteInkFullWarning = "";
        PreWarningLevel = 80;
        WarningLevel = 95;
        this.Maximum = 100;
        this.Value = 0;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        Color barColor = Color.FromArgb(255, 0, 176, 80);
        String text = WasteInkOkay;
        if (this.Value >= WarningLevel)
        {
            barColor = Color.FromArgb(255, 255, 0, 0);
            text = WasteInkFullWarning;
        }
        else if (this.Value >= PreWarningLevel)
        {
            barColor = Color.FromArgb(255, 255, 255, 0);
            text = WasteInkFullPreWarning;
        }
        Rectangle frame = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
        using (SolidBrush back = new SolidBrush(Color.FromArgb(255, 220, 220, 220)))
        using (SolidBrush bar = new SolidBrush(barColor))
        {
            e.Graphics.FillRectangle(back, frame);
            e.Graphics.FillRectangle(bar, 0, 0, (this.Width - 1) * this.Value / this.Maximum, this.Height - 1);
            e.Graphics.DrawRectangle(Pens.Gray, frame);
            TextRenderer.DrawText(e.Graphics, text + " (" + this.Value + "%)", this.Font, frame, Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
