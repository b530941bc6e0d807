namespace amlak_keshavarzi
{
    partial class main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_bagh = new DevComponents.DotNetBar.ButtonX();
            this.btn_hazineha = new DevComponents.DotNetBar.ButtonX();
            this.btn_reports = new DevComponents.DotNetBar.ButtonX();
            this.btn_restore = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_bagh
            // 
            this.btn_bagh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_bagh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_bagh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bagh.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_bagh.Image = global::amlak_keshavarzi.Properties.Resources.tree_icon;
            this.btn_bagh.Location = new System.Drawing.Point(12, 12);
            this.btn_bagh.Name = "btn_bagh";
            this.btn_bagh.Size = new System.Drawing.Size(229, 109);
            this.btn_bagh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_bagh.TabIndex = 1;
            this.btn_bagh.Text = "باغ";
            this.btn_bagh.Click += new System.EventHandler(this.btn_bagh_Click);
            // 
            // btn_hazineha
            // 
            this.btn_hazineha.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_hazineha.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_hazineha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_hazineha.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_hazineha.Image = global::amlak_keshavarzi.Properties.Resources.farm_fence_icon;
            this.btn_hazineha.Location = new System.Drawing.Point(258, 12);
            this.btn_hazineha.Name = "btn_hazineha";
            this.btn_hazineha.Size = new System.Drawing.Size(229, 109);
            this.btn_hazineha.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_hazineha.TabIndex = 2;
            this.btn_hazineha.Text = "هزینه ها";
            this.btn_hazineha.Click += new System.EventHandler(this.btn_hazineha_Click);
            // 
            // btn_reports
            // 
            this.btn_reports.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_reports.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_reports.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reports.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_reports.Image = global::amlak_keshavarzi.Properties.Resources.Edit_icon;
            this.btn_reports.Location = new System.Drawing.Point(12, 127);
            this.btn_reports.Name = "btn_reports";
            this.btn_reports.Size = new System.Drawing.Size(229, 109);
            this.btn_reports.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_reports.TabIndex = 3;
            this.btn_reports.Text = "گزارش ها";
            this.btn_reports.Click += new System.EventHandler(this.btn_reports_Click);
            // 
            // btn_restore
            // 
            this.btn_restore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_restore.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_restore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_restore.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_restore.Image = global::amlak_keshavarzi.Properties.Resources.back_icon;
            this.btn_restore.Location = new System.Drawing.Point(258, 127);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new System.Drawing.Size(229, 109);
            this.btn_restore.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_restore.TabIndex = 4;
            this.btn_restore.Text = "بازیابی پشتیبان";
            this.btn_restore.Click += new System.EventHandler(this.btn_restore_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 248);
            this.Controls.Add(this.btn_restore);
            this.Controls.Add(this.btn_reports);
            this.Controls.Add(this.btn_hazineha);
            this.Controls.Add(this.btn_bagh);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "املاک کشاورزی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_bagh;
        private DevComponents.DotNetBar.ButtonX btn_hazineha;
        private DevComponents.DotNetBar.ButtonX btn_reports;
        private DevComponents.DotNetBar.ButtonX btn_restore;
    }
}
