namespace Contact
{
    partial class frmgroup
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
            this.components = new System.ComponentModel.Container();
            this.bttsaveg = new System.Windows.Forms.Button();
            this.bttsavec = new System.Windows.Forms.Button();
            this.bttexit = new System.Windows.Forms.Button();
            this.dgwgroup = new System.Windows.Forms.DataGridView();
            this.contactDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactDataSet = new contactDataSet();
            this.cobgroup = new System.Windows.Forms.ComboBox();
            this.lbl1 = new System.Windows.Forms.Label();
            this.labgroup = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbox = new System.Windows.Forms.ListBox();
            this.txtgroup = new System.Windows.Forms.TextBox();
            this.bttdelg = new System.Windows.Forms.Button();
            this.bttdelc = new System.Windows.Forms.Button();
            this.btnnewgroup = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgwgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // bttsaveg
            // 
            this.bttsaveg.Location = new System.Drawing.Point(301, 100);
            this.bttsaveg.Name = "bttsaveg";
            this.bttsaveg.Size = new System.Drawing.Size(92, 23);
            this.bttsaveg.TabIndex = 87;
            this.bttsaveg.Text = "ذخیره گروه";
            this.bttsaveg.UseVisualStyleBackColor = true;
            this.bttsaveg.Click += new System.EventHandler(this.bttsaveg_Click);
            // 
            // bttsavec
            // 
            this.bttsavec.Location = new System.Drawing.Point(29, 178);
            this.bttsavec.Name = "bttsavec";
            this.bttsavec.Size = new System.Drawing.Size(92, 23);
            this.bttsavec.TabIndex = 86;
            this.bttsavec.Text = "ذخیره مخاطبین ";
            this.bttsavec.UseVisualStyleBackColor = true;
            this.bttsavec.Click += new System.EventHandler(this.bttsavec_Click);
            // 
            // bttexit
            // 
            this.bttexit.Location = new System.Drawing.Point(301, 427);
            this.bttexit.Name = "bttexit";
            this.bttexit.Size = new System.Drawing.Size(92, 23);
            this.bttexit.TabIndex = 84;
            this.bttexit.Text = "خروج";
            this.bttexit.UseVisualStyleBackColor = true;
            this.bttexit.Click += new System.EventHandler(this.bttexit_Click);
            // 
            // dgwgroup
            // 
            this.dgwgroup.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.dgwgroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgwgroup.Location = new System.Drawing.Point(0, 223);
            this.dgwgroup.Name = "dgwgroup";
            this.dgwgroup.Size = new System.Drawing.Size(405, 198);
            this.dgwgroup.TabIndex = 83;
            this.dgwgroup.DoubleClick += new System.EventHandler(this.dgwgroup_DoubleClick);
            // 
            // contactDataSetBindingSource
            // 
            this.contactDataSetBindingSource.DataSource = this.contactDataSet;
            this.contactDataSetBindingSource.Position = 0;
            // 
            // contactDataSet
            // 
            this.contactDataSet.DataSetName = "contactDataSet";
            this.contactDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cobgroup
            // 
            this.cobgroup.FormattingEnabled = true;
            this.cobgroup.Location = new System.Drawing.Point(280, 33);
            this.cobgroup.Name = "cobgroup";
            this.cobgroup.Size = new System.Drawing.Size(121, 21);
            this.cobgroup.TabIndex = 91;
            this.cobgroup.SelectedIndexChanged += new System.EventHandler(this.cobgroup_SelectedIndexChanged);
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(-3, 14);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(70, 13);
            this.lbl1.TabIndex = 92;
            this.lbl1.Text = "اعضای گروه:";
            // 
            // labgroup
            // 
            this.labgroup.AutoSize = true;
            this.labgroup.Location = new System.Drawing.Point(229, 36);
            this.labgroup.Name = "labgroup";
            this.labgroup.Size = new System.Drawing.Size(48, 13);
            this.labgroup.TabIndex = 93;
            this.labgroup.Text = "گروه ها:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = "نام گروه:";
            // 
            // lbox
            // 
            this.lbox.DisplayMember = "Value";
            this.lbox.FormattingEnabled = true;
            this.lbox.Location = new System.Drawing.Point(65, 12);
            this.lbox.Name = "lbox";
            this.lbox.Size = new System.Drawing.Size(120, 160);
            this.lbox.TabIndex = 95;
            // 
            // txtgroup
            // 
            this.txtgroup.Location = new System.Drawing.Point(280, 7);
            this.txtgroup.Name = "txtgroup";
            this.txtgroup.Size = new System.Drawing.Size(121, 20);
            this.txtgroup.TabIndex = 96;
            // 
            // bttdelg
            // 
            this.bttdelg.Location = new System.Drawing.Point(301, 129);
            this.bttdelg.Name = "bttdelg";
            this.bttdelg.Size = new System.Drawing.Size(92, 23);
            this.bttdelg.TabIndex = 97;
            this.bttdelg.Text = "حذف گروه";
            this.bttdelg.UseVisualStyleBackColor = true;
            this.bttdelg.Click += new System.EventHandler(this.bttdelg_Click);
            // 
            // bttdelc
            // 
            this.bttdelc.Location = new System.Drawing.Point(127, 178);
            this.bttdelc.Name = "bttdelc";
            this.bttdelc.Size = new System.Drawing.Size(92, 23);
            this.bttdelc.TabIndex = 98;
            this.bttdelc.Text = "حذف مخاطبین";
            this.bttdelc.UseVisualStyleBackColor = true;
            this.bttdelc.Click += new System.EventHandler(this.bttdelc_Click);
            // 
            // btnnewgroup
            // 
            this.btnnewgroup.Location = new System.Drawing.Point(301, 71);
            this.btnnewgroup.Name = "btnnewgroup";
            this.btnnewgroup.Size = new System.Drawing.Size(92, 23);
            this.btnnewgroup.TabIndex = 99;
            this.btnnewgroup.Text = "جدید";
            this.btnnewgroup.UseVisualStyleBackColor = true;
            this.btnnewgroup.Click += new System.EventHandler(this.btnnewgroup_Click);
            // 
            // frmgroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.ClientSize = new System.Drawing.Size(405, 462);
            this.Controls.Add(this.btnnewgroup);
            this.Controls.Add(this.bttdelc);
            this.Controls.Add(this.bttdelg);
            this.Controls.Add(this.txtgroup);
            this.Controls.Add(this.lbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labgroup);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.cobgroup);
            this.Controls.Add(this.bttsaveg);
            this.Controls.Add(this.bttsavec);
            this.Controls.Add(this.bttexit);
            this.Controls.Add(this.dgwgroup);
            this.Name = "frmgroup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گروه مخاطبین";
            this.Activated += new System.EventHandler(this.frmgroup_Activated);
            this.Load += new System.EventHandler(this.frmgroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgwgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bttsaveg;
        private System.Windows.Forms.Button bttsavec;
        private System.Windows.Forms.Button bttexit;
        private System.Windows.Forms.DataGridView dgwgroup;
        private System.Windows.Forms.ComboBox cobgroup;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label labgroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lbox;
        private System.Windows.Forms.TextBox txtgroup;
        private System.Windows.Forms.Button bttdelg;
        private System.Windows.Forms.Button bttdelc;
        private System.Windows.Forms.BindingSource contactDataSetBindingSource;
        private contactDataSet contactDataSet;
        private System.Windows.Forms.Button btnnewgroup;
    }
}
