namespace SelroTro.Rotacja
{
    partial class FmPodgladRotacji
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
            this.components = new System.ComponentModel.Container();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.edData = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbWyprzedaz = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbMagazyn = new System.Windows.Forms.Label();
            this.lbOpiekun = new System.Windows.Forms.Label();
            this.lbDostawca = new System.Windows.Forms.Label();
            this.lbZapas = new System.Windows.Forms.Label();
            this.lbDostawa = new System.Windows.Forms.Label();
            this.lbOkres = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbPrefiks = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.edFiltr = new System.Windows.Forms.TextBox();
            this.btExportCSV = new System.Windows.Forms.Button();
            this.clvRotacja = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.cmArtykul = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiEdytujArtykul = new System.Windows.Forms.ToolStripMenuItem();
            this.dodajZamówienieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cmArtykul.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.filterTextBox1);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(1134, 430);
            this.groupBox9.TabIndex = 40;
            this.groupBox9.TabStop = false;
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Enabled = false;
            this.filterTextBox1.Location = new System.Drawing.Point(6, 13);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(120, 20);
            this.filterTextBox1.TabIndex = 41;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // edData
            // 
            this.edData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edData.AutoSize = true;
            this.edData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edData.ForeColor = System.Drawing.Color.Blue;
            this.edData.Location = new System.Drawing.Point(1044, 148);
            this.edData.Name = "edData";
            this.edData.Size = new System.Drawing.Size(32, 13);
            this.edData.TabIndex = 9;
            this.edData.Text = "data";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbWyprzedaz);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lbMagazyn);
            this.panel1.Controls.Add(this.lbOpiekun);
            this.panel1.Controls.Add(this.lbDostawca);
            this.panel1.Controls.Add(this.lbZapas);
            this.panel1.Controls.Add(this.lbDostawa);
            this.panel1.Controls.Add(this.lbOkres);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbPrefiks);
            this.panel1.Location = new System.Drawing.Point(162, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(682, 61);
            this.panel1.TabIndex = 43;
            // 
            // lbWyprzedaz
            // 
            this.lbWyprzedaz.AutoSize = true;
            this.lbWyprzedaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWyprzedaz.Location = new System.Drawing.Point(527, 39);
            this.lbWyprzedaz.Name = "lbWyprzedaz";
            this.lbWyprzedaz.Size = new System.Drawing.Size(11, 13);
            this.lbWyprzedaz.TabIndex = 14;
            this.lbWyprzedaz.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(458, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Wyprzedaż:";
            // 
            // lbMagazyn
            // 
            this.lbMagazyn.AutoSize = true;
            this.lbMagazyn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMagazyn.Location = new System.Drawing.Point(329, 39);
            this.lbMagazyn.Name = "lbMagazyn";
            this.lbMagazyn.Size = new System.Drawing.Size(11, 13);
            this.lbMagazyn.TabIndex = 12;
            this.lbMagazyn.Text = "-";
            // 
            // lbOpiekun
            // 
            this.lbOpiekun.AutoSize = true;
            this.lbOpiekun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOpiekun.Location = new System.Drawing.Point(329, 21);
            this.lbOpiekun.Name = "lbOpiekun";
            this.lbOpiekun.Size = new System.Drawing.Size(11, 13);
            this.lbOpiekun.TabIndex = 11;
            this.lbOpiekun.Text = "-";
            // 
            // lbDostawca
            // 
            this.lbDostawca.AutoSize = true;
            this.lbDostawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDostawca.Location = new System.Drawing.Point(329, 3);
            this.lbDostawca.Name = "lbDostawca";
            this.lbDostawca.Size = new System.Drawing.Size(11, 13);
            this.lbDostawca.TabIndex = 10;
            this.lbDostawca.Text = "-";
            // 
            // lbZapas
            // 
            this.lbZapas.AutoSize = true;
            this.lbZapas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZapas.Location = new System.Drawing.Point(171, 39);
            this.lbZapas.Name = "lbZapas";
            this.lbZapas.Size = new System.Drawing.Size(11, 13);
            this.lbZapas.TabIndex = 9;
            this.lbZapas.Text = "-";
            // 
            // lbDostawa
            // 
            this.lbDostawa.AutoSize = true;
            this.lbDostawa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDostawa.Location = new System.Drawing.Point(171, 21);
            this.lbDostawa.Name = "lbDostawa";
            this.lbDostawa.Size = new System.Drawing.Size(11, 13);
            this.lbDostawa.TabIndex = 8;
            this.lbDostawa.Text = "-";
            // 
            // lbOkres
            // 
            this.lbOkres.AutoSize = true;
            this.lbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOkres.Location = new System.Drawing.Point(171, 3);
            this.lbOkres.Name = "lbOkres";
            this.lbOkres.Size = new System.Drawing.Size(11, 13);
            this.lbOkres.TabIndex = 7;
            this.lbOkres.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(273, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Opiekun:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(270, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Magazyn:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(265, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Dostawca:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(93, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Czas dostawy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Zapas w dniach";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Okres";
            // 
            // lbPrefiks
            // 
            this.lbPrefiks.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPrefiks.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbPrefiks.Location = new System.Drawing.Point(3, 0);
            this.lbPrefiks.Name = "lbPrefiks";
            this.lbPrefiks.Size = new System.Drawing.Size(48, 59);
            this.lbPrefiks.TabIndex = 0;
            this.lbPrefiks.Text = "---";
            this.lbPrefiks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.edFiltr);
            this.panel2.Controls.Add(this.btExportCSV);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(847, 69);
            this.panel2.TabIndex = 44;
            // 
            // edFiltr
            // 
            this.edFiltr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edFiltr.Enabled = false;
            this.edFiltr.Location = new System.Drawing.Point(3, 40);
            this.edFiltr.Name = "edFiltr";
            this.edFiltr.Size = new System.Drawing.Size(153, 20);
            this.edFiltr.TabIndex = 45;
            this.edFiltr.Text = "CTRL + S";
            this.edFiltr.TextChanged += new System.EventHandler(this.edFiltr_TextChanged);
            this.edFiltr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edFiltr_KeyDown);
            // 
            // btExportCSV
            // 
            this.btExportCSV.Location = new System.Drawing.Point(3, 7);
            this.btExportCSV.Name = "btExportCSV";
            this.btExportCSV.Size = new System.Drawing.Size(129, 23);
            this.btExportCSV.TabIndex = 59;
            this.btExportCSV.Text = "Export do CSV";
            this.btExportCSV.UseVisualStyleBackColor = true;
            this.btExportCSV.Click += new System.EventHandler(this.btExportCSV_Click);
            // 
            // clvRotacja
            // 
            this.clvRotacja.AllowColumnReorder = true;
            this.clvRotacja.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvRotacja.DefaultItemHeight = 20;
            this.clvRotacja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvRotacja.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvRotacja.FilterTextBox = null;
            this.clvRotacja.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvRotacja.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvRotacja.HeaderHeight = 35;
            this.clvRotacja.InactiveColors = false;
            this.clvRotacja.ItemContextMenu = this.cmArtykul;
            this.clvRotacja.KonfigurujKolumny = true;
            this.clvRotacja.Location = new System.Drawing.Point(0, 69);
            this.clvRotacja.Margin = new System.Windows.Forms.Padding(1);
            this.clvRotacja.MultipleColumnSort = true;
            this.clvRotacja.Name = "clvRotacja";
            this.clvRotacja.RozmiarStrony = 50;
            this.clvRotacja.Size = new System.Drawing.Size(847, 570);
            this.clvRotacja.TabIndex = 2;
            this.clvRotacja.ToolTipNaCalejKolumnie = false;
            this.clvRotacja.VScrollBarValue = 0;
            this.clvRotacja.SelectedItemsChanged += new System.EventHandler(this.clvRotacja_SelectedItemsChanged);
            this.clvRotacja.ColumnClick += new SelroTro.Komponenty.TreeList.ContainerListViewEventHandler(this.clvRotacja_ColumnClick);
            this.clvRotacja.DoubleClick += new System.EventHandler(this.clvRotacja_DoubleClick);
            this.clvRotacja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvRotacja_KeyDown);
            this.clvRotacja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.clvRotacja_KeyPress);
            this.clvRotacja.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clvRotacja_MouseUp);
            // 
            // cmArtykul
            // 
            this.cmArtykul.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiEdytujArtykul,
            this.dodajZamówienieToolStripMenuItem});
            this.cmArtykul.Name = "cmArtykul";
            this.cmArtykul.Size = new System.Drawing.Size(172, 48);
            // 
            // cmiEdytujArtykul
            // 
            this.cmiEdytujArtykul.Name = "cmiEdytujArtykul";
            this.cmiEdytujArtykul.Size = new System.Drawing.Size(171, 22);
            this.cmiEdytujArtykul.Text = "Edytuj artykuł";
            this.cmiEdytujArtykul.Click += new System.EventHandler(this.cmiEdytujArtykul_Click);
            // 
            // dodajZamówienieToolStripMenuItem
            // 
            this.dodajZamówienieToolStripMenuItem.Name = "dodajZamówienieToolStripMenuItem";
            this.dodajZamówienieToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.dodajZamówienieToolStripMenuItem.Text = "Dodaj zamówienie";
            this.dodajZamówienieToolStripMenuItem.Click += new System.EventHandler(this.dodajZamówienieToolStripMenuItem_Click);
            // 
            // FmPodgladRotacji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 639);
            this.Controls.Add(this.clvRotacja);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FmPodgladRotacji";
            this.Text = "FmPodgladRotacji";
            this.Load += new System.EventHandler(this.FmPodgladRotacji_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmPodgladRotacji_KeyDown);
            this.groupBox9.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.cmArtykul.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
