/*
 * A steering-angle display control. Each public setter stores a value, with angles kept in radians
 * and the degree variants converting on the way, then calls updateGraphics. updateGraphics
 * rewrites the text box summary and invalidates the control. The Paint handler draws a red or
 * yellow warning band behind the axle when the angle exceeds the maximum or comes within 5° of it.
 * It then draws the axle image and two wheel images, rotated by the angle, at the axle's left and
 * right ends. Resize also invalidates, so the drawing follows the anchored picture box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace TORTERIO.HMapSkNET
{
    public partial class UC_HMapSKLenkWinkelSteuerung
    {
        /// <summary>
        /// Axle number. A value of 1 selects the long text format that includes track position.
        /// </summary>
        private int pAchsNr;
        private double pLW; // rad
        private double pLwMax; // rad
        private double pLwGroupMax; // rad
        private bool pFirstCall;

        /// <summary>
        /// Wheel image size in pixels. Paint uses half of it as the point the wheel turns about.
        /// </summary>
        private Size pRadImgSize;
        private Point pRadRotPnt;
        /// <summary>
        /// The wheel's rotation point in polar form, measured from the image origin. For a 14x32
        /// size the point is (7,16), the distance is sqrt(305) ≈ 17.46 and the angle is π/2 −
        /// Atan2(7,16) ≈ 1.1585 rad.
        /// </summary>
        private double pRadRotPnt_Dist;
        private double pRadRotPnt_Ang;
        private double pSpurPos;
        private double pSpurSegDist;
        private double pSpeedMS;

        public UC_HMapSKLenkWinkelSteuerung()
        {
            Paint += AchsePaint;
            Resize += UC_HMapSKLenkWinkelSteuerung_Resize;

            pAchsNr = 1;
            // 90° becomes π/2 ≈ 1.5708 rad.
            pLwMax = 90.0 / 180 * Math.PI; // 90° 
            pFirstCall = true;

            pRadImgSize = new Size(width: 14, height: 32);
            pRadRotPnt_Dist = 0;
            pRadRotPnt_Ang = 0;

            pSpurPos =  0;
            pSpurSegDist = 0;
            pSpeedMS = 0;

            // Must run before the next line, because it creates PIC_Achse.
            InitializeComponent();
            PIC_Achse.Image = My.Resources.Resources.HMapSkNET_Achse32x32.ToBitmap();
        }

        // Properties und zugeh. Methoden zum Lesen und Schreiben
        public double LW
        {
            get { return pLW; }
            set
            {
                // Skips the text rewrite and the repaint when the value is unchanged.
                if (pLW != value)
                {
                    pLW = value;
                    updateGraphics();
                }
            }
        }

        public double LWDegree
        {
            get { return pLW * 180 / Math.PI; }
            set
            {
                // Compares in degrees through the getter, then stores radians. For example, 30
                // becomes 0.5236 rad.
                if (LWDegree != value)
                {
                    pLW = value * Math.PI / 180;
                    updateGraphics();
                }
            }
        }

        public double LWMax
        {
            get { return pLwMax; }
            set
            {
                if (pLwMax != value)
                {
                    pLwMax = value;
                    updateGraphics();
                }
            }
        }

        public double LWMaxDegree
        {
            get { return pLwMax * 180 / Math.PI; }
            set
            {
                if (LWMaxDegree != value)
                {
                    pLwMax = value * Math.PI / 180;
                    updateGraphics();
                }
            }
        }

        public double LwGroupMax
        {
            get { return pLwGroupMax; }
            set
            {
                if (pLwGroupMax != value)
                {
                    pLwGroupMax = value;
                    updateGraphics();
                }
            }
        }

        public double LwGroupMaxDegree
        {
            get { return pLwGroupMax * 180 / Math.PI; }
            set
            {
                if (LwGroupMaxDegree != value)
                {
                    pLwGroupMax = value * Math.PI / 180;
                    updateGraphics();
                }
            }
        }

        public int AchsNummer
        {
            get { return pAchsNr; }
            set
            {
                // Zero and negative axle numbers are ignored without error.
                if (value > 0 && value != pAchsNr)
                {
                    pAchsNr = value;
                    updateGraphics();
                }
            }
        }

        public bool LWInputEnable
        {
            get { return TXT_LenkWinkel.Enabled; }
            set { TXT_LenkWinkel.Enabled = value; }
        }

        public double SpurPos
        {
            get { return pSpurPos; }
            set
            {
                pSpurPos = value;
                updateGraphics();
            }
        }

        public double SpurSegDist
        {
            get { return pSpurSegDist; }
            set
            {
                // Non-positive distances are ignored. The default 0 is still possible, so
                // updateGraphics checks it before dividing.
                if (value > 0)
                {
                    pSpurSegDist = value;
                    updateGraphics();
                }
            }
        }

        public double SpeedMS
        {
            get { return pSpeedMS; }
            set
            {
                pSpeedMS = value;
                updateGraphics();
            }
        }

        private double SpurPosSEC
        {
            get
            {
                // Time to reach the position. For example, 50 m at 10 m/s gives 5 s. It returns 0
                // when either value is non-positive, and that hides the time suffix.
                return SpurPos > 0 && pSpeedMS > 0 ? SpurPos / pSpeedMS : 0;
            }
        }


        // Klassen-Methoden
        private void updateGraphics()
        {
            if (pAchsNr == 1)
            {
                string sLZ = "";
                if (SpurPosSEC > 0 )
                    sLZ = "(" + Strings.Format(SpurPosSEC, "#0.0") + "s)";
                // Example: position 50, segment distance 10, angle 10°, group max 30° and speed 10
                // m/s give "50.00m (5): 10.00°/30.00°(5.0s)".
                TXT_LenkWinkel.Text = Strings.Format(SpurPos, "0.00") + "m (" + Strings.Format(pSpurSegDist > 0 ? pSpurPos / pSpurSegDist : 0, "0") + "): " + Strings.Format(LWDegree, "0.00") + "°/" + Strings.Format(LwGroupMaxDegree, "0.00") + "°" + sLZ;
            }
            else
            {
                TXT_LenkWinkel.Text = Strings.Format(LWDegree, "0.00") + "°/" + Strings.Format(LwGroupMaxDegree, "0.00");
            }

            Invalidate();
        }

        private void AchsePaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Any exception while painting is swallowed, so the control may be left partly drawn.
            try
            {
                // Red when |LW| is over the maximum. Yellow when it is within 5° (0.0873 rad) of
                // it; with a 90° maximum, 87° is yellow. A maximum of 0 disables both bands.
                if( pLwMax > 0 && Math.Abs(pLW) > pLwMax)
                {
                    e.Graphics.FillRectangle(System.Drawing.Brushes.Red, new System.Drawing.Rectangle(0, PIC_Achse.Top, Width, PIC_Achse.Height));
                }
                else if (pLwMax > 0 && Math.Abs(pLW) + 5.0 * Math.PI / 180 > pLwMax)
                {
                    e.Graphics.FillRectangle(System.Drawing.Brushes.Yellow, new System.Drawing.Rectangle(0, PIC_Achse.Top, Width, PIC_Achse.Height));
                }
                // The picture box is hidden and serves as the layout template, so the axle is
                // painted here at its bounds.
                e.Graphics.DrawImage(PIC_Achse.Image, PIC_Achse.Location.X, PIC_Achse.Location.Y, PIC_Achse.Width, PIC_Achse.Height);

                if (pFirstCall)
                {
                    pRadRotPnt = new Point(x: (int)Math.Round(pRadImgSize.Width / 2.0), y: (int)Math.Round(pRadImgSize.Height / 2.0));
                    pRadRotPnt_Dist = Math.Sqrt(Math.Pow(pRadRotPnt.X, 2) + Math.Pow(pRadRotPnt.Y, 2));
                    pRadRotPnt_Ang = (Math.PI / 2.0) - Math.Atan2(pRadRotPnt.X, pRadRotPnt.Y);
                }
                // Where the image's rotation point ends up after rotating by LW. Subtracting it
                // below pins that point to the axle's vertical middle.
                double[] ptAufp = getPolarPoint(new double[2], pRadRotPnt_Dist, pRadRotPnt_Ang + LW);

                // The graphics transform applies the rotation first, then this translation, so the
                // wheel centre lands at the axle's left end.
                e.Graphics.TranslateTransform((int)Math.Round(-ptAufp[0] + PIC_Achse.Location.X), (int)Math.Round(pRadImgSize.Height / 2.0 - ptAufp[1] + PIC_Achse.Location.Y));
                e.Graphics.RotateTransform((float)LWDegree);
                using (var rad = My.Resources.Resources.rad01_14x32) e.Graphics.DrawImage(rad, 0, 0);
                // Without the reset, the next wheel's translation and rotation would add onto this
                // one.
                e.Graphics.ResetTransform();

                // The same placement as the left wheel, shifted by the axle width to its right
                // end.
                e.Graphics.TranslateTransform((int)Math.Round(-ptAufp[0] + PIC_Achse.Location.X + PIC_Achse.Width), (int)Math.Round(pRadImgSize.Height / 2.0 - ptAufp[1] + PIC_Achse.Location.Y));
                e.Graphics.RotateTransform((float)LWDegree);
                using (var rad = My.Resources.Resources.rad01_14x32) e.Graphics.DrawImage(rad, 0, 0);
                e.Graphics.ResetTransform();

                if (pAchsNr > 0)
                {
                    // The hidden label serves only as a font template.
                    e.Graphics.DrawString("Achse: " + pAchsNr.ToString(), L_FontVorlage.Font, System.Drawing.Brushes.DarkBlue, 1.0f, 1.0f);
                }
                if (pLwMax > 0 )
                {
                    // The label auto-sizes to this text, and its width is then used to right-align
                    // the maximum with a 1-pixel margin.
                    L_FontVorlage.Text = Strings.Format(LWMaxDegree, "0.0") + "°";
                    e.Graphics.DrawString(L_FontVorlage.Text, L_FontVorlage.Font, System.Drawing.Brushes.DarkBlue, Width - L_FontVorlage.Width - 1, 1.0f);
                }
            }
            catch
            {
            }
        }

        private void TXT_LenkWinkel_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Painting uses Width and the anchored picture box bounds, so a resize needs a full
        /// redraw.
        /// </summary>
        private void UC_HMapSKLenkWinkelSteuerung_Resize(object sender, EventArgs e)
        {
            Invalidate();
        }


        /// <summary>
        /// Offsets Pnt by Dist along Angle. For example, from (0,0) with Dist 2 and Angle π/2 it
        /// returns about (0,2,0). A third coordinate is copied only when Pnt has more than two
        /// elements; otherwise it stays 0.
        /// </summary>
        private static double[] getPolarPoint(double[] Pnt, double Dist, double Angle)
        {
            var Result = new double[3];

            Result[0] = Pnt[0] + (Math.Cos(Angle) * Dist);
            Result[1] = Pnt[1] + (Math.Sin(Angle) * Dist);
            if (Pnt.GetUpperBound(0) > 1)
                Result[2] = Pnt[2];
            return Result;
        }
    }
}
