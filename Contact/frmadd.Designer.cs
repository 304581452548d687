namespace Contact
{
    partial class frmadd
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblFamily = new System.Windows.Forms.Label();
            this.txtFamily = new System.Windows.Forms.TextBox();
            this.lblphone = new System.Windows.Forms.Label();
            this.txtphone = new System.Windows.Forms.TextBox();
            this.lblmobil = new System.Windows.Forms.Label();
            this.txtmobil = new System.Windows.Forms.TextBox();
            this.lbladdress = new System.Windows.Forms.Label();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.lblemail = new System.Windows.Forms.Label();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.lblmessage = new System.Windows.Forms.Label();
            this.txtmessage = new System.Windows.Forms.TextBox();
            this.bttnew = new System.Windows.Forms.Button();
            this.bttsave = new System.Windows.Forms.Button();
            this.bttdel = new System.Windows.Forms.Button();
            this.bttexit = new System.Windows.Forms.Button();
            this.dgw = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "نام:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(116, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(221, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblFamily
            // 
            this.lblFamily.AutoSize = true;
            this.lblFamily.Location = new System.Drawing.Point(12, 41);
            this.lblFamily.Name = "lblFamily";
            this.lblFamily.Text = "نام خانوادگی:";
            // 
            // txtFamily
            // 
            this.txtFamily.Location = new System.Drawing.Point(116, 38);
            this.txtFamily.Name = "txtFamily";
            this.txtFamily.Size = new System.Drawing.Size(221, 20);
            this.txtFamily.TabIndex = 1;
            // 
            // lblphone
            // 
            this.lblphone.AutoSize = true;
            this.lblphone.Location = new System.Drawing.Point(12, 67);
            this.lblphone.Name = "lblphone";
            this.lblphone.Text = "تلفن منزل:";
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(116, 64);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(221, 20);
            this.txtphone.TabIndex = 2;
            // 
            // lblmobil
            // 
            this.lblmobil.AutoSize = true;
            this.lblmobil.Location = new System.Drawing.Point(12, 93);
            this.lblmobil.Name = "lblmobil";
            this.lblmobil.Text = "شماره موبایل:";
            // 
            // txtmobil
            // 
            this.txtmobil.Location = new System.Drawing.Point(116, 90);
            this.txtmobil.Name = "txtmobil";
            this.txtmobil.Size = new System.Drawing.Size(221, 20);
            this.txtmobil.TabIndex = 3;
            // 
            // lbladdress
            // 
            this.lbladdress.AutoSize = true;
            this.lbladdress.Location = new System.Drawing.Point(12, 119);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Text = "آدرس:";
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(116, 116);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(221, 20);
            this.txtaddress.TabIndex = 4;
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Location = new System.Drawing.Point(12, 145);
            this.lblemail.Name = "lblemail";
            this.lblemail.Text = "ایمیل:";
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(116, 142);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(221, 20);
            this.txtemail.TabIndex = 5;
            // 
            // lblmessage
            // 
            this.lblmessage.AutoSize = true;
            this.lblmessage.Location = new System.Drawing.Point(12, 171);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Text = "پیام:";
            // 
            // txtmessage
            // 
            this.txtmessage.Location = new System.Drawing.Point(116, 168);
            this.txtmessage.Name = "txtmessage";
            this.txtmessage.Size = new System.Drawing.Size(221, 20);
            this.txtmessage.TabIndex = 6;
            // 
            // bttnew
            // 
            this.bttnew.Location = new System.Drawing.Point(359, 12);
            this.bttnew.Name = "bttnew";
            this.bttnew.Size = new System.Drawing.Size(75, 23);
            this.bttnew.TabIndex = 7;
            this.bttnew.Text = "جدید";
            this.bttnew.UseVisualStyleBackColor = true;
            this.bttnew.Click += new System.EventHandler(this.bttnew_Click);
            // 
            // bttsave
            // 
            this.bttsave.Location = new System.Drawing.Point(359, 41);
            this.bttsave.Name = "bttsave";
            this.bttsave.Size = new System.Drawing.Size(75, 23);
            this.bttsave.TabIndex = 8;
            this.bttsave.Text = "ذخیره";
            this.bttsave.UseVisualStyleBackColor = true;
            this.bttsave.Click += new System.EventHandler(this.bttsave_Click);
            // 
            // bttdel
            // 
            this.bttdel.Location = new System.Drawing.Point(359, 70);
            this.bttdel.Name = "bttdel";
            this.bttdel.Size = new System.Drawing.Size(75, 23);
            this.bttdel.TabIndex = 9;
            this.bttdel.Text = "حذف";
            this.bttdel.UseVisualStyleBackColor = true;
            this.bttdel.Click += new System.EventHandler(this.bttdel_Click);
            // 
            // bttexit
            // 
            this.bttexit.Location = new System.Drawing.Point(359, 99);
            this.bttexit.Name = "bttexit";
            this.bttexit.Size = new System.Drawing.Size(75, 23);
            this.bttexit.TabIndex = 10;
            this.bttexit.Text = "خروج";
            this.bttexit.UseVisualStyleBackColor = true;
            this.bttexit.Click += new System.EventHandler(this.bttexit_Click);
            // 
            // dgw
            // 
            this.dgw.AllowUserToAddRows = false;
            this.dgw.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.dgw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgw.Location = new System.Drawing.Point(0, 200);
            this.dgw.Name = "dgw";
            this.dgw.ReadOnly = true;
            this.dgw.Size = new System.Drawing.Size(446, 200);
            this.dgw.TabIndex = 11;
            this.dgw.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgw_CellClick);
            // 
            // frmadd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Moccasin;
            this.ClientSize = new System.Drawing.Size(446, 400);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblFamily);
            this.Controls.Add(this.txtFamily);
            this.Controls.Add(this.lblphone);
            this.Controls.Add(this.txtphone);
            this.Controls.Add(this.lblmobil);
            this.Controls.Add(this.txtmobil);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.txtemail);
            this.Controls.Add(this.lblmessage);
            this.Controls.Add(this.txtmessage);
            this.Controls.Add(this.bttnew);
            this.Controls.Add(this.bttsave);
            this.Controls.Add(this.bttdel);
            this.Controls.Add(this.bttexit);
            this.Controls.Add(this.dgw);
            this.Name = "frmadd";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "اضافه / ویرایش مخاطب";
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblFamily;
        private System.Windows.Forms.TextBox txtFamily;
        private System.Windows.Forms.Label lblphone;
        private System.Windows.Forms.TextBox txtphone;
        private System.Windows.Forms.Label lblmobil;
        private System.Windows.Forms.TextBox txtmobil;
        private System.Windows.Forms.Label lbladdress;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.Label lblemail;
        private System.Windows.Forms.TextBox txtemail;
        private System.Windows.Forms.Label lblmessage;
        private System.Windows.Forms.TextBox txtmessage;
        private System.Windows.Forms.Button bttnew;
        private System.Windows.Forms.Button bttsave;
        private System.Windows.Forms.Button bttdel;
        private System.Windows.Forms.Button bttexit;
        private System.Windows.Forms.DataGridView dgw;
    }
}
