using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;


namespace TORTERIO.HMapSkNET
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class UC_HMapSKLenkWinkelSteuerung : global::System.Windows.Forms.UserControl
    {
        //UserControl remplace la méthode Dispose pour nettoyer la liste des composants.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Requis par le Concepteur de composants
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("PIC_Achse")]
        private global::System.Windows.Forms.PictureBox _PIC_Achse;
        [AccessedThroughProperty("TXT_LenkWinkel")]
        private global::System.Windows.Forms.TextBox _TXT_LenkWinkel;
        [AccessedThroughProperty("L_FontVorlage")]
        private global::System.Windows.Forms.Label _L_FontVorlage;
 
        //REMARQUE : la procédure suivante est requise par le Concepteur de composants
        //Elle peut être modifiée en utilisant le Concepteur de composants.  
        //Ne la modifiez pas en utilisant l'éditeur de code.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.PIC_Achse = new global::System.Windows.Forms.PictureBox();
            this.TXT_LenkWinkel = new global::System.Windows.Forms.TextBox();
            this.L_FontVorlage = new global::System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)this.PIC_Achse).BeginInit();
            this.SuspendLayout();
            // 
            // PIC_Achse
            // 
            this.PIC_Achse.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PIC_Achse.BackColor = global::System.Drawing.Color.Red;
            this.PIC_Achse.Location = new global::System.Drawing.Point(20, 18);
            this.PIC_Achse.Name = "PIC_Achse";
            this.PIC_Achse.Size = new global::System.Drawing.Size(160, 32);
            this.PIC_Achse.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIC_Achse.TabIndex = 0;
            this.PIC_Achse.TabStop = false;
            this.PIC_Achse.Visible = false;
            // 
            // TXT_LenkWinkel
            // 
            this.TXT_LenkWinkel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TXT_LenkWinkel.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TXT_LenkWinkel.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_LenkWinkel.Enabled = false;
            this.TXT_LenkWinkel.Location = new global::System.Drawing.Point(60, 1);
            this.TXT_LenkWinkel.Name = "TXT_LenkWinkel";
            this.TXT_LenkWinkel.Size = new global::System.Drawing.Size(80, 20);
            this.TXT_LenkWinkel.TabIndex = 2;
            this.TXT_LenkWinkel.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // L_FontVorlage
            // 
            this.L_FontVorlage.AutoSize = true;
            this.L_FontVorlage.BackColor = global::System.Drawing.Color.Red;
            this.L_FontVorlage.Location = new global::System.Drawing.Point(1, 1);
            this.L_FontVorlage.Name = "L_FontVorlage";
            this.L_FontVorlage.Size = new global::System.Drawing.Size(0, 13);
            this.L_FontVorlage.TabIndex = 3;
            this.L_FontVorlage.Visible = false;
            // 
            // UC_HMapSKLenkWinkelSteuerung
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.L_FontVorlage);
            this.Controls.Add(this.TXT_LenkWinkel);
            this.Controls.Add(this.PIC_Achse);
            this.MinimumSize = new global::System.Drawing.Size(140, 50);
            this.Name = "UC_HMapSKLenkWinkelSteuerung";
            this.Size = new global::System.Drawing.Size(200, 50);
            ((global::System.ComponentModel.ISupportInitialize)this.PIC_Achse).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::System.Windows.Forms.PictureBox PIC_Achse
        {
            get { return _PIC_Achse; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PIC_Achse = value; }
        }

        internal virtual global::System.Windows.Forms.TextBox TXT_LenkWinkel
        {
            get { return _TXT_LenkWinkel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TXT_LenkWinkel != null)
                {
                    _TXT_LenkWinkel.TextChanged -= TXT_LenkWinkel_TextChanged;
                }
                _TXT_LenkWinkel = value;
                if (_TXT_LenkWinkel != null)
                {
                    _TXT_LenkWinkel.TextChanged += TXT_LenkWinkel_TextChanged;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label L_FontVorlage
        {
            get { return _L_FontVorlage; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _L_FontVorlage = value; }
        }
    }
}
