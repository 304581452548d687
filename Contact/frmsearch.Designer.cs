namespace Contact
{
    partial class frmsearch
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

        private void InitializeComponent()
        {
            this.search = new System.Windows.Forms.Button();
            this.txtmobil = new System.Windows.Forms.TextBox();
            this.txtFamily = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.rbttmobil = new System.Windows.Forms.RadioButton();
            this.rbttfamily = new System.Windows.Forms.RadioButton();
            this.rbttname = new System.Windows.Forms.RadioButton();
            this.dgw = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).BeginInit();
            this.SuspendLayout();
            // 
            // search
            // 
            this.search.Location = new System.Drawing.Point(359, 65);
            this.search.Name = "search";
            this.search.Size = new System.Drawing.Size(75, 23);
            this.search.TabIndex = 17;
            this.search.Text = "جستجو";
            this.search.UseVisualStyleBackColor = true;
            this.search.Click += new System.EventHandler(this.search_Click);
            // 
            // txtmobil
            // 
            this.txtmobil.Location = new System.Drawing.Point(116, 98);
            this.txtmobil.Name = "txtmobil";
            this.txtmobil.Size = new System.Drawing.Size(221, 20);
            this.txtmobil.TabIndex = 16;
            // 
            // txtFamily
            // 
            this.txtFamily.Location = new System.Drawing.Point(116, 67);
            this.txtFamily.Name = "txtFamily";
            this.txtFamily.Size = new System.Drawing.Size(221, 20);
            this.txtFamily.TabIndex = 15;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(116, 34);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(221, 20);
            this.txtName.TabIndex = 14;
            // 
            // rbttmobil
            // 
            this.rbttmobil.AutoSize = true;
            this.rbttmobil.Location = new System.Drawing.Point(12, 98);
            this.rbttmobil.Name = "rbttmobil";
            this.rbttmobil.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbttmobil.Size = new System.Drawing.Size(87, 17);
            this.rbttmobil.TabIndex = 13;
            this.rbttmobil.Text = "شماره موبایل";
            this.rbttmobil.UseVisualStyleBackColor = true;
            this.rbttmobil.CheckedChanged += new System.EventHandler(this.rbttmobil_CheckedChanged);
            // 
            // rbttfamily
            // 
            this.rbttfamily.AutoSize = true;
            this.rbttfamily.Location = new System.Drawing.Point(12, 67);
            this.rbttfamily.Name = "rbttfamily";
            this.rbttfamily.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbttfamily.Size = new System.Drawing.Size(87, 17);
            this.rbttfamily.TabIndex = 12;
            this.rbttfamily.Text = "نام خانوادگی";
            this.rbttfamily.UseVisualStyleBackColor = true;
            this.rbttfamily.CheckedChanged += new System.EventHandler(this.rbttfamily_CheckedChanged);
            // 
            // rbttname
            // 
            this.rbttname.AutoSize = true;
            this.rbttname.Location = new System.Drawing.Point(12, 34);
            this.rbttname.Name = "rbttname";
            this.rbttname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbttname.Size = new System.Drawing.Size(38, 17);
            this.rbttname.TabIndex = 11;
            this.rbttname.Text = "نام";
            this.rbttname.UseVisualStyleBackColor = true;
            this.rbttname.CheckedChanged += new System.EventHandler(this.rbttname_CheckedChanged);
            // 
            // dgw
            // 
            this.dgw.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.dgw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgw.Location = new System.Drawing.Point(0, 157);
            this.dgw.Name = "dgw";
            this.dgw.Size = new System.Drawing.Size(446, 159);
            this.dgw.TabIndex = 10;
            // 
            // frmsearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Moccasin;
            this.ClientSize = new System.Drawing.Size(446, 316);
            this.Controls.Add(this.search);
            this.Controls.Add(this.txtmobil);
            this.Controls.Add(this.txtFamily);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.rbttmobil);
            this.Controls.Add(this.rbttfamily);
            this.Controls.Add(this.rbttname);
            this.Controls.Add(this.dgw);
            this.Name = "frmsearch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "جستجو مخاطب";
            this.Load += new System.EventHandler(this.frmsearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button search;
        private System.Windows.Forms.TextBox txtmobil;
        private System.Windows.Forms.TextBox txtFamily;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.RadioButton rbttmobil;
        private System.Windows.Forms.RadioButton rbttfamily;
        private System.Windows.Forms.RadioButton rbttname;
        private System.Windows.Forms.DataGridView dgw;
    }
}
