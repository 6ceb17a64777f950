namespace EltaDex
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            StatusStrip1 = new System.Windows.Forms.StatusStrip();
            ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            ToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            ToolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            ToolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            Panel1 = new System.Windows.Forms.Panel();
            StatusStrip1.SuspendLayout();
            SuspendLayout();
            //
            //StatusStrip1
            //
            StatusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripStatusLabel1,
            ToolStripStatusLabel2,
            ToolStripStatusLabel3,
            ToolStripStatusLabel4,
            ToolStripStatusLabel5
        });
            StatusStrip1.Location = new System.Drawing.Point(0, 544);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new System.Drawing.Size(1094, 29);
            StatusStrip1.TabIndex = 1;
            StatusStrip1.Text = "StatusStrip1";
            //
            //ToolStripStatusLabel1
            //
            ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            ToolStripStatusLabel1.Size = new System.Drawing.Size(205, 24);
            ToolStripStatusLabel1.Text = "EltaDex is starting... ";
            //
            //ToolStripStatusLabel2
            //
            ToolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
            ToolStripStatusLabel2.Size = new System.Drawing.Size(162, 24);
            ToolStripStatusLabel2.Text = "Checking for updates...";
            //
            //ToolStripStatusLabel3
            //
            ToolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            ToolStripStatusLabel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
            ToolStripStatusLabel3.Size = new System.Drawing.Size(127, 24);
            ToolStripStatusLabel3.Text = "www.games.example";
            //
            //ToolStripStatusLabel4
            //
            ToolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            ToolStripStatusLabel4.Name = "ToolStripStatusLabel4";
            ToolStripStatusLabel4.Size = new System.Drawing.Size(156, 24);
            ToolStripStatusLabel4.Text = "support@games.example";
            //
            //ToolStripStatusLabel5
            //
            ToolStripStatusLabel5.Name = "ToolStripStatusLabel5";
            ToolStripStatusLabel5.Size = new System.Drawing.Size(0, 24);
            //
            //Panel1
            //
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(1094, 544);
            Panel1.TabIndex = 2;
            //
            //Form1
            //
            AutoScaleDimensions = new System.Drawing.SizeF(8.0f, 16.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1094, 573);
            Controls.Add(Panel1);
            Controls.Add(StatusStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "EltaDex";
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.StatusStrip StatusStrip1 { get; set; }
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1 { get; set; }
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel2
        {
            get
            {
                return _ToolStripStatusLabel2;
            }

            set
            {
                if (_ToolStripStatusLabel2 != null)
                {
                    _ToolStripStatusLabel2.Click -= ToolStripStatusLabel2_Click;
                }

                _ToolStripStatusLabel2 = value;
                if (_ToolStripStatusLabel2 != null)
                {
                    _ToolStripStatusLabel2.Click += ToolStripStatusLabel2_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel2;
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel4 { get; set; }
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel3 { get; set; }

        internal virtual System.Windows.Forms.Panel Panel1 { get; set; }

        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel5 { get; set; }
    }
}
