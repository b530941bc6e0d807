namespace amlak_keshavarzi
{
    partial class hazineha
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
            this.btn_cost_zamin = new DevComponents.DotNetBar.ButtonX();
            this.btn_back = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_cost_zamin
            // 
            this.btn_cost_zamin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cost_zamin.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_cost_zamin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cost_zamin.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_cost_zamin.Image = global::amlak_keshavarzi.Properties.Resources.farm_fence_icon;
            this.btn_cost_zamin.Location = new System.Drawing.Point(12, 12);
            this.btn_cost_zamin.Name = "btn_cost_zamin";
            this.btn_cost_zamin.Size = new System.Drawing.Size(229, 109);
            this.btn_cost_zamin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_cost_zamin.TabIndex = 1;
            this.btn_cost_zamin.Text = "هزینه های زمین";
            this.btn_cost_zamin.Click += new System.EventHandler(this.btn_cost_zamin_Click);
            // 
            // btn_back
            // 
            this.btn_back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_back.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_back.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_back.Image = global::amlak_keshavarzi.Properties.Resources.back_icon;
            this.btn_back.Location = new System.Drawing.Point(12, 127);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(229, 48);
            this.btn_back.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_back.TabIndex = 2;
            this.btn_back.Text = "بازگشت";
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // hazineha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 187);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.btn_cost_zamin);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hazineha";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "هزینه ها";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_cost_zamin;
        private DevComponents.DotNetBar.ButtonX btn_back;
    }
}
