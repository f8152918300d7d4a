namespace noclock
{
    partial class noclock
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.Top_Panel = new System.Windows.Forms.Panel();
            this.Month_Label = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuEnd = new System.Windows.Forms.MenuItem();
            this.Hour_Label = new System.Windows.Forms.Label();
            this.Middle_Panel = new System.Windows.Forms.Panel();
            this.First_Label = new System.Windows.Forms.Label();
            this.Ten_Second_Label = new System.Windows.Forms.Label();
            this.Ten_Label = new System.Windows.Forms.Label();
            this.Colon_Label = new System.Windows.Forms.Label();
            this.Second_Label = new System.Windows.Forms.Label();
            this.Bottom_Panel = new System.Windows.Forms.Panel();
            this.Calendar_Label = new System.Windows.Forms.Label();
            this.Delay_Timer = new System.Windows.Forms.Timer();
            this.Top_Panel.SuspendLayout();
            this.Middle_Panel.SuspendLayout();
            this.Bottom_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Top_Panel
            // 
            this.Top_Panel.BackColor = System.Drawing.Color.LightGray;
            this.Top_Panel.Controls.Add(this.Month_Label);
            this.Top_Panel.Location = new System.Drawing.Point(12, 13);
            this.Top_Panel.Name = "Top_Panel";
            this.Top_Panel.Size = new System.Drawing.Size(216, 83);
            // 
            // Month_Label
            // 
            this.Month_Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 16F, System.Drawing.FontStyle.Regular);
            this.Month_Label.Location = new System.Drawing.Point(61, 32);
            this.Month_Label.Name = "Month_Label";
            this.Month_Label.Size = new System.Drawing.Size(97, 34);
            this.Month_Label.Text = "皐月";
            this.Month_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuEnd);
            // 
            // menuEnd
            // 
            this.menuEnd.Text = "終了";
            this.menuEnd.Click += new System.EventHandler(this.menuEnd_Click);
            // 
            // Hour_Label
            // 
            this.Hour_Label.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold);
            this.Hour_Label.Location = new System.Drawing.Point(5, 7);
            this.Hour_Label.Name = "Hour_Label";
            this.Hour_Label.Size = new System.Drawing.Size(99, 65);
            this.Hour_Label.Text = "00";
            this.Hour_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Middle_Panel
            // 
            this.Middle_Panel.BackColor = System.Drawing.Color.LightGray;
            this.Middle_Panel.Controls.Add(this.First_Label);
            this.Middle_Panel.Controls.Add(this.Ten_Second_Label);
            this.Middle_Panel.Controls.Add(this.Ten_Label);
            this.Middle_Panel.Controls.Add(this.Colon_Label);
            this.Middle_Panel.Controls.Add(this.Hour_Label);
            this.Middle_Panel.Controls.Add(this.Second_Label);
            this.Middle_Panel.Location = new System.Drawing.Point(12, 98);
            this.Middle_Panel.Name = "Middle_Panel";
            this.Middle_Panel.Size = new System.Drawing.Size(216, 79);
            // 
            // First_Label
            // 
            this.First_Label.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold);
            this.First_Label.Location = new System.Drawing.Point(158, 7);
            this.First_Label.Name = "First_Label";
            this.First_Label.Size = new System.Drawing.Size(36, 65);
            this.First_Label.Text = "0";
            this.First_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Ten_Second_Label
            // 
            this.Ten_Second_Label.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold);
            this.Ten_Second_Label.Location = new System.Drawing.Point(126, 7);
            this.Ten_Second_Label.Name = "Ten_Second_Label";
            this.Ten_Second_Label.Size = new System.Drawing.Size(34, 65);
            this.Ten_Second_Label.Text = "0";
            this.Ten_Second_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Ten_Second_Label.Visible = false;
            // 
            // Ten_Label
            // 
            this.Ten_Label.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold);
            this.Ten_Label.Location = new System.Drawing.Point(126, 7);
            this.Ten_Label.Name = "Ten_Label";
            this.Ten_Label.Size = new System.Drawing.Size(34, 65);
            this.Ten_Label.Text = "4";
            this.Ten_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Colon_Label
            // 
            this.Colon_Label.Font = new System.Drawing.Font("Courier New", 48F, System.Drawing.FontStyle.Regular);
            this.Colon_Label.Location = new System.Drawing.Point(95, 1);
            this.Colon_Label.Name = "Colon_Label";
            this.Colon_Label.Size = new System.Drawing.Size(27, 74);
            this.Colon_Label.Text = ":";
            this.Colon_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Second_Label
            // 
            this.Second_Label.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Bold);
            this.Second_Label.Location = new System.Drawing.Point(158, 7);
            this.Second_Label.Name = "Second_Label";
            this.Second_Label.Size = new System.Drawing.Size(36, 65);
            this.Second_Label.Text = "4";
            this.Second_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Bottom_Panel
            // 
            this.Bottom_Panel.BackColor = System.Drawing.Color.LightGray;
            this.Bottom_Panel.Controls.Add(this.Calendar_Label);
            this.Bottom_Panel.Location = new System.Drawing.Point(12, 179);
            this.Bottom_Panel.Name = "Bottom_Panel";
            this.Bottom_Panel.Size = new System.Drawing.Size(216, 76);
            // 
            // Calendar_Label
            // 
            this.Calendar_Label.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.Calendar_Label.Location = new System.Drawing.Point(5, 26);
            this.Calendar_Label.Name = "Calendar_Label";
            this.Calendar_Label.Size = new System.Drawing.Size(208, 22);
            this.Calendar_Label.Text = "2007.01.10 WED";
            this.Calendar_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Delay_Timer
            // 
            this.Delay_Timer.Interval = 10;
            this.Delay_Timer.Tick += new System.EventHandler(this.Delay_Timer_Tick);
            // 
            // noclock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.Bottom_Panel);
            this.Controls.Add(this.Top_Panel);
            this.Controls.Add(this.Middle_Panel);
            this.ForeColor = System.Drawing.SystemColors.InfoText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "noclock";
            this.Text = "noclock";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.noclock_KeyDown);
            this.Load += new System.EventHandler(this.noclock_Load);
            this.Deactivate += new System.EventHandler(this.noclock_Deactivate);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.noclock_Paint);
            this.Top_Panel.ResumeLayout(false);
            this.Middle_Panel.ResumeLayout(false);
            this.Bottom_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel Top_Panel;
        private System.Windows.Forms.Panel Middle_Panel;
        private System.Windows.Forms.Panel Bottom_Panel;
        private System.Windows.Forms.Label Hour_Label;
        private System.Windows.Forms.Label Colon_Label;
        private System.Windows.Forms.Label Ten_Label;
        private System.Windows.Forms.Label First_Label;
        private System.Windows.Forms.Label Calendar_Label;
        private System.Windows.Forms.Label Second_Label;
        private System.Windows.Forms.Label Ten_Second_Label;
        private System.Windows.Forms.Label Month_Label;
        private System.Windows.Forms.Timer Delay_Timer;
        private System.Windows.Forms.MenuItem menuEnd;
    }
}
