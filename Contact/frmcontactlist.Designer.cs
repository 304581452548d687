namespace Contact
{
    partial class frmcontactlist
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
            this.components = new System.ComponentModel.Container();
            this.bttsave = new System.Windows.Forms.Button();
            this.bttsearch = new System.Windows.Forms.Button();
            this.bttsort1 = new System.Windows.Forms.Button();
            this.bttexit = new System.Windows.Forms.Button();
            this.dgw = new System.Windows.Forms.DataGridView();
            this.contactDataSet1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactDataSet1 = new Contact.contactDataSet1();
            this.bttsort2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSet1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // bttsave
            // 
            this.bttsave.Location = new System.Drawing.Point(98, 327);
            this.bttsave.Name = "bttsave";
            this.bttsave.Size = new System.Drawing.Size(92, 23);
            this.bttsave.TabIndex = 78;
            this.bttsave.Text = "اضافه /ویرایش ";
            this.bttsave.UseVisualStyleBackColor = true;
            this.bttsave.Click += new System.EventHandler(this.bttsave_Click);
            // 
            // bttsearch
            // 
            this.bttsearch.Location = new System.Drawing.Point(321, 327);
            this.bttsearch.Name = "bttsearch";
            this.bttsearch.Size = new System.Drawing.Size(81, 23);
            this.bttsearch.TabIndex = 77;
            this.bttsearch.Text = "جستجو";
            this.bttsearch.UseVisualStyleBackColor = true;
            this.bttsearch.Click += new System.EventHandler(this.bttsearch_Click);
            // 
            // bttsort1
            // 
            this.bttsort1.Location = new System.Drawing.Point(107, 276);
            this.bttsort1.Name = "bttsort1";
            this.bttsort1.Size = new System.Drawing.Size(83, 23);
            this.bttsort1.TabIndex = 76;
            this.bttsort1.Text = "مرتب سازی ";
            this.bttsort1.UseVisualStyleBackColor = true;
            this.bttsort1.Click += new System.EventHandler(this.bttsort1_Click_1);
            // 
            // bttexit
            // 
            this.bttexit.Location = new System.Drawing.Point(438, 378);
            this.bttexit.Name = "bttexit";
            this.bttexit.Size = new System.Drawing.Size(68, 23);
            this.bttexit.TabIndex = 75;
            this.bttexit.Text = "خروج";
            this.bttexit.UseVisualStyleBackColor = true;
            this.bttexit.Click += new System.EventHandler(this.bttexit_Click);
            // 
            // dgw
            // 
            this.dgw.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.dgw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw.Location = new System.Drawing.Point(0, 0);
            this.dgw.Name = "dgw";
            this.dgw.Size = new System.Drawing.Size(506, 256);
            this.dgw.TabIndex = 74;
            // 
            // contactDataSet1BindingSource
            // 
            this.contactDataSet1BindingSource.DataSource = this.contactDataSet1;
            this.contactDataSet1BindingSource.Position = 0;
            // 
            // contactDataSet1
            // 
            this.contactDataSet1.DataSetName = "contactDataSet1";
            this.contactDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bttsort2
            // 
            this.bttsort2.Location = new System.Drawing.Point(321, 277);
            this.bttsort2.Name = "bttsort2";
            this.bttsort2.Size = new System.Drawing.Size(83, 23);
            this.bttsort2.TabIndex = 80;
            this.bttsort2.Text = "مرتب سازی";
            this.bttsort2.UseVisualStyleBackColor = true;
            this.bttsort2.Click += new System.EventHandler(this.bttsort2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 281);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 81;
            this.label1.Text = "براساس نام:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 282);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 82;
            this.label2.Text = "براساس نام خانوادگی:";
            // 
            // frmcontactlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Moccasin;
            this.ClientSize = new System.Drawing.Size(506, 413);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bttsort2);
            this.Controls.Add(this.bttsave);
            this.Controls.Add(this.bttsearch);
            this.Controls.Add(this.bttsort1);
            this.Controls.Add(this.bttexit);
            this.Controls.Add(this.dgw);
            this.Name = "frmcontactlist";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "مخاطبین";
            this.Activated += new System.EventHandler(this.frmcontactlist_Activated);
            this.Load += new System.EventHandler(this.frmcontactlist_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSet1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bttsave;
        private System.Windows.Forms.Button bttsearch;
        private System.Windows.Forms.Button bttsort1;
        private System.Windows.Forms.Button bttexit;
        private System.Windows.Forms.DataGridView dgw;
        private System.Windows.Forms.Button bttsort2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource contactDataSet1BindingSource;
        private contactDataSet1 contactDataSet1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
