namespace NettenBrute_BruttenNete
{
    partial class MainForm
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
            this.lblHesaplamaTuru = new System.Windows.Forms.Label();
            this.cmbHesaplamaTuru = new System.Windows.Forms.ComboBox();
            this.lblYil = new System.Windows.Forms.Label();
            this.cmbYil = new System.Windows.Forms.ComboBox();
            this.lblMaas = new System.Windows.Forms.Label();
            this.txtMaas = new System.Windows.Forms.TextBox();
            this.chkBES = new System.Windows.Forms.CheckBox();
            this.chkEmekli = new System.Windows.Forms.CheckBox();
            this.lblEngellilik = new System.Windows.Forms.Label();
            this.cmbEngellilik = new System.Windows.Forms.ComboBox();
            this.btnHesapla = new System.Windows.Forms.Button();
            this.dgvSonuc = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSonuc)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHesaplamaTuru
            // 
            this.lblHesaplamaTuru.Location = new System.Drawing.Point(12, 15);
            this.lblHesaplamaTuru.AutoSize = true;
            this.lblHesaplamaTuru.Text = "Hesaplama Türü:";
            this.lblHesaplamaTuru.Name = "lblHesaplamaTuru";
            // 
            // cmbHesaplamaTuru
            // 
            this.cmbHesaplamaTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHesaplamaTuru.Items.AddRange(new object[] { "Brütten Nete", "Netten Brüte" });
            this.cmbHesaplamaTuru.Location = new System.Drawing.Point(110, 12);
            this.cmbHesaplamaTuru.Size = new System.Drawing.Size(110, 21);
            this.cmbHesaplamaTuru.Name = "cmbHesaplamaTuru";
            // 
            // lblYil
            // 
            this.lblYil.Location = new System.Drawing.Point(235, 15);
            this.lblYil.AutoSize = true;
            this.lblYil.Text = "Yıl:";
            this.lblYil.Name = "lblYil";
            // 
            // cmbYil
            // 
            this.cmbYil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYil.Items.AddRange(new object[] { "2023", "2024", "2025", "2026" });
            this.cmbYil.Location = new System.Drawing.Point(265, 12);
            this.cmbYil.Size = new System.Drawing.Size(65, 21);
            this.cmbYil.Name = "cmbYil";
            // 
            // lblMaas
            // 
            this.lblMaas.Location = new System.Drawing.Point(345, 15);
            this.lblMaas.AutoSize = true;
            this.lblMaas.Text = "Maaş:";
            this.lblMaas.Name = "lblMaas";
            // 
            // txtMaas
            // 
            this.txtMaas.Location = new System.Drawing.Point(385, 12);
            this.txtMaas.Size = new System.Drawing.Size(110, 20);
            this.txtMaas.Name = "txtMaas";
            // 
            // chkBES
            // 
            this.chkBES.Location = new System.Drawing.Point(510, 13);
            this.chkBES.AutoSize = true;
            this.chkBES.Text = "BES";
            this.chkBES.Name = "chkBES";
            // 
            // chkEmekli
            // 
            this.chkEmekli.Location = new System.Drawing.Point(565, 13);
            this.chkEmekli.AutoSize = true;
            this.chkEmekli.Text = "Emekli";
            this.chkEmekli.Name = "chkEmekli";
            // 
            // lblEngellilik
            // 
            this.lblEngellilik.Location = new System.Drawing.Point(635, 15);
            this.lblEngellilik.AutoSize = true;
            this.lblEngellilik.Text = "Engellilik Derecesi:";
            this.lblEngellilik.Name = "lblEngellilik";
            // 
            // cmbEngellilik
            // 
            this.cmbEngellilik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEngellilik.Items.AddRange(new object[] { "Yok", "1", "2", "3" });
            this.cmbEngellilik.Location = new System.Drawing.Point(740, 12);
            this.cmbEngellilik.Size = new System.Drawing.Size(60, 21);
            this.cmbEngellilik.Name = "cmbEngellilik";
            // 
            // btnHesapla
            // 
            this.btnHesapla.Location = new System.Drawing.Point(815, 10);
            this.btnHesapla.Size = new System.Drawing.Size(90, 25);
            this.btnHesapla.Text = "Hesapla";
            this.btnHesapla.Click += new System.EventHandler(this.btnHesapla_Click);
            this.btnHesapla.Name = "btnHesapla";
            // 
            // dgvSonuc
            // 
            this.dgvSonuc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSonuc.AllowUserToAddRows = false;
            this.dgvSonuc.ReadOnly = true;
            this.dgvSonuc.Location = new System.Drawing.Point(12, 45);
            this.dgvSonuc.Size = new System.Drawing.Size(976, 463);
            this.dgvSonuc.Name = "dgvSonuc";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.lblHesaplamaTuru);
            this.Controls.Add(this.cmbHesaplamaTuru);
            this.Controls.Add(this.lblYil);
            this.Controls.Add(this.cmbYil);
            this.Controls.Add(this.lblMaas);
            this.Controls.Add(this.txtMaas);
            this.Controls.Add(this.chkBES);
            this.Controls.Add(this.chkEmekli);
            this.Controls.Add(this.lblEngellilik);
            this.Controls.Add(this.cmbEngellilik);
            this.Controls.Add(this.btnHesapla);
            this.Controls.Add(this.dgvSonuc);
            this.Name = "MainForm";
            this.Text = "Netten Brüte / Brütten Nete";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSonuc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHesaplamaTuru;
        private System.Windows.Forms.ComboBox cmbHesaplamaTuru;
        private System.Windows.Forms.Label lblYil;
        private System.Windows.Forms.ComboBox cmbYil;
        private System.Windows.Forms.Label lblMaas;
        private System.Windows.Forms.TextBox txtMaas;
        private System.Windows.Forms.CheckBox chkBES;
        private System.Windows.Forms.CheckBox chkEmekli;
        private System.Windows.Forms.Label lblEngellilik;
        private System.Windows.Forms.ComboBox cmbEngellilik;
        private System.Windows.Forms.Button btnHesapla;
        private System.Windows.Forms.DataGridView dgvSonuc;
    }
}
