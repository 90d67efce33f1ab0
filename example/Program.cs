using System;
using System.Drawing;
using System.Windows.Forms;
using TORTERIO.HMapSkNET;

namespace Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var form = new Form { Text = "HMapSkNET", ClientSize = new Size(380, 130) };

            // Axle 1: track position, segment length and speed give the readout with time.
            var achse1 = new UC_HMapSKLenkWinkelSteuerung { Location = new Point(10, 10), Width = 360 };
            achse1.SpurPos = 12;
            achse1.SpurSegDist = 5;
            achse1.SpeedMS = 4;
            achse1.LwGroupMaxDegree = 20;
            achse1.LWMaxDegree = 30;
            achse1.LWDegree = 12;

            // Axle 2: the angle is beyond its limit, so the red band shows.
            var achse2 = new UC_HMapSKLenkWinkelSteuerung { Location = new Point(10, 70), Width = 360 };
            achse2.AchsNummer = 2;
            achse2.LwGroupMaxDegree = 20;
            achse2.LWMaxDegree = 15;
            achse2.LWDegree = -18;

            form.Controls.Add(achse1);
            form.Controls.Add(achse2);
            Application.Run(form);
        }
    }
}
