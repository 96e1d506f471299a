namespace cylabex.wipemapiprofile
{
    partial class WipeMapiProfile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_wipe = new System.Windows.Forms.Button();
            this.Description = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.Statusbox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btn_wipe
            // 
            this.btn_wipe.Location = new System.Drawing.Point(12, 30);
            this.btn_wipe.Name = "btn_wipe";
            this.btn_wipe.Size = new System.Drawing.Size(189, 41);
            this.btn_wipe.TabIndex = 0;
            this.btn_wipe.Text = "Wipe Profile";
            this.btn_wipe.UseVisualStyleBackColor = true;
            this.btn_wipe.Click += new System.EventHandler(this.btn_wipe_Click);
            // 
            // Description
            // 
            this.Description.AutoSize = true;
            this.Description.Location = new System.Drawing.Point(11, 6);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(429, 13);
            this.Description.TabIndex = 1;
            this.Description.Text = "This Tool will wipe out all MAPI Profile settings and trigger a \"First Run\" Action for Outlook";
            this.Description.Click += new System.EventHandler(this.Description_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(258, 30);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(180, 41);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // Statusbox
            // 
            this.Statusbox.Location = new System.Drawing.Point(12, 91);
            this.Statusbox.Multiline = true;
            this.Statusbox.Name = "Statusbox";
            this.Statusbox.Size = new System.Drawing.Size(423, 62);
            this.Statusbox.TabIndex = 3;
            this.Statusbox.Text = "Not started";
            // 
            // WipeMapiProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 158);
            this.Controls.Add(this.Statusbox);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.btn_wipe);
            this.Name = "WipeMapiProfile";
            this.Text = "Wipe MAPI Profile";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_wipe;
        private System.Windows.Forms.Label Description;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.TextBox Statusbox;
    }
}
