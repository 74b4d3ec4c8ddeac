namespace SelroTro.Rotacja
{
    using SelroTro.Komponenty.TreeList;
    using SelroTro.Komponenty;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class FmRotacja
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbSkrot;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edSkrot;
        private System.Windows.Forms.CheckBox cbAktywny;
        private System.Windows.Forms.Label lbDataUtworzenia;
        private System.Windows.Forms.CheckBox chBDostawca;
        private System.Windows.Forms.CheckBox chBOdbiorca;
        private System.Windows.Forms.CheckBox chBDostawcaOnLine;
        private System.Windows.Forms.Label lbPosrednikOpis;
        private System.Windows.Forms.Label lbPosrednik;
        private System.Windows.Forms.Label lbDostawcaWS1;
        private System.Windows.Forms.Label lbDostawcaWS2;
        private System.Windows.Forms.TextBox edDostawcaWS1;
        private System.Windows.Forms.TextBox edDostawcaWS2;
        private System.Windows.Forms.Label lbDostawcaMotonet;
        private System.Windows.Forms.Label lbDostawcaFiks;
        private System.Windows.Forms.TextBox edDostawcaMotonet;
        private System.Windows.Forms.TextBox edDostawcaFiks;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox gbDokZak;
        private System.Windows.Forms.Label lbPrefiks;
        private System.Windows.Forms.Label lbZapasWDniach;
        private System.Windows.Forms.TextBox tbZapas;
        private System.Windows.Forms.Label lbCzasDostawy;
        private System.Windows.Forms.TextBox tbCzasDostawy;
        private System.Windows.Forms.Label lbOkres;
        private System.Windows.Forms.TextBox tbOkres;
        private System.Windows.Forms.Label lbOpiekun;
        private System.Windows.Forms.Label lbDostawca;
        private System.Windows.Forms.Label lbOgraniczRotacje;
        private System.Windows.Forms.TextBox tbOgraniczRotacje;
        private System.Windows.Forms.Button btDodaj;
        private ComboBox cBWyborMag;
        private Label lbMagazyn;
        private ComboBox cbPrefiks;
        private System.Windows.Forms.ContextMenuStrip cmsZakladki;
        private System.Windows.Forms.ToolStripMenuItem zamknijToolStripMenuItem;
        private System.Windows.Forms.ComboBox cbOpiekun;
        private System.Windows.Forms.ComboBox cbDostawca;
        private System.Windows.Forms.ToolStripMenuItem zamowienieToolStripMenuItem;
        private ContextMenuStrip cmRotacja;
        private ToolStripMenuItem cmiEksport;
        private SplitContainer splitContainer1;
        private Panel panel2;
        private Panel panel3;
        private TextBox tbUwagi;
        private TextBox tbOpis;
        private Label lbUwagi;
        private Label lbOpis;
        private ContainerListView tvZamienniki;
        private Button btHistoria;
        private ToolStripMenuItem zmienWartoscToolStripMenuItem;
        private Button btZamowienie;
        private Panel panel4;
        private TextBox edFiltr;
        private Label lbFiltr;
        private Button btWczytaj;
        private Button btZapisz;
        private TextBox edWartZam;
        private TextBox edIloscZam;
        private Label label3;
        private Label label4;
        private kLinia kLinia3;
        private kLinia kLinia2;
        private Label label1;
        private ComboBox cbPrefiks3;
        private Label label6;
        private ComboBox cbPrefiks2;
        private Label label5;
        private Button btnSprzedazUtracona;
        private GroupBox groupBox1;
        private RadioButton rbWypBez;
        private RadioButton rbWypTylko;
        private RadioButton rbWypWszystkie;
        private ContextMenuStrip cmZamienniki;
        private ToolStripMenuItem cmiEdycjaArtykulu;
        private ToolStripMenuItem dodajZamówienieToolStripMenuItem;
        private Button btnOtworzDaneMagazynowe;
        private PictureBox btKatalogSzczegoly;
        private CheckBox chbExcludeEmpty;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmRotacja));
            this.label2 = new System.Windows.Forms.Label();
            this.lbSkrot = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edSkrot = new System.Windows.Forms.TextBox();
            this.cbAktywny = new System.Windows.Forms.CheckBox();
            this.lbDataUtworzenia = new System.Windows.Forms.Label();
            this.chBDostawca = new System.Windows.Forms.CheckBox();
            this.chBOdbiorca = new System.Windows.Forms.CheckBox();
            this.chBDostawcaOnLine = new System.Windows.Forms.CheckBox();
            this.lbPosrednikOpis = new System.Windows.Forms.Label();
            this.lbPosrednik = new System.Windows.Forms.Label();
            this.lbDostawcaWS1 = new System.Windows.Forms.Label();
            this.lbDostawcaWS2 = new System.Windows.Forms.Label();
            this.edDostawcaWS1 = new System.Windows.Forms.TextBox();
            this.edDostawcaWS2 = new System.Windows.Forms.TextBox();
            this.lbDostawcaMotonet = new System.Windows.Forms.Label();
            this.lbDostawcaFiks = new System.Windows.Forms.Label();
            this.edDostawcaMotonet = new System.Windows.Forms.TextBox();
            this.edDostawcaFiks = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.cmsZakladki = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zamknijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zamowienieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zmienWartoscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btKatalogSzczegoly = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbWypBez = new System.Windows.Forms.RadioButton();
            this.rbWypTylko = new System.Windows.Forms.RadioButton();
            this.rbWypWszystkie = new System.Windows.Forms.RadioButton();
            this.btDodaj = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chbExcludeEmpty = new System.Windows.Forms.CheckBox();
            this.lbFiltr = new System.Windows.Forms.Label();
            this.lbOgraniczRotacje = new System.Windows.Forms.Label();
            this.tbOgraniczRotacje = new System.Windows.Forms.TextBox();
            this.edFiltr = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbDostawca = new System.Windows.Forms.ComboBox();
            this.cbOpiekun = new System.Windows.Forms.ComboBox();
            this.cBWyborMag = new System.Windows.Forms.ComboBox();
            this.lbDostawca = new System.Windows.Forms.Label();
            this.lbOpiekun = new System.Windows.Forms.Label();
            this.lbMagazyn = new System.Windows.Forms.Label();
            this.gbDokZak = new System.Windows.Forms.GroupBox();
            this.cbPrefiks3 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbPrefiks2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbZapas = new System.Windows.Forms.TextBox();
            this.tbCzasDostawy = new System.Windows.Forms.TextBox();
            this.tbOkres = new System.Windows.Forms.TextBox();
            this.lbZapasWDniach = new System.Windows.Forms.Label();
            this.cbPrefiks = new System.Windows.Forms.ComboBox();
            this.lbCzasDostawy = new System.Windows.Forms.Label();
            this.lbOkres = new System.Windows.Forms.Label();
            this.lbPrefiks = new System.Windows.Forms.Label();
            this.btZamowienie = new System.Windows.Forms.Button();
            this.cmRotacja = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiEksport = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tvZamienniki = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnOtworzDaneMagazynowe = new System.Windows.Forms.Button();
            this.btnSprzedazUtracona = new System.Windows.Forms.Button();
            this.kLinia3 = new SelroTro.Komponenty.kLinia();
            this.edWartZam = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kLinia2 = new SelroTro.Komponenty.kLinia();
            this.edIloscZam = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btHistoria = new System.Windows.Forms.Button();
            this.tbUwagi = new System.Windows.Forms.TextBox();
            this.tbOpis = new System.Windows.Forms.TextBox();
            this.lbUwagi = new System.Windows.Forms.Label();
            this.lbOpis = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btWczytaj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.cmZamienniki = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiEdycjaArtykulu = new System.Windows.Forms.ToolStripMenuItem();
            this.dodajZamówienieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsZakladki.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btKatalogSzczegoly)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gbDokZak.SuspendLayout();
            this.cmRotacja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cmZamienniki.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(321, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 17);
            this.label2.TabIndex = 30;
            // 
            // lbSkrot
            // 
            this.lbSkrot.AutoSize = true;
            this.lbSkrot.Location = new System.Drawing.Point(11, 27);
            this.lbSkrot.Name = "lbSkrot";
            this.lbSkrot.Size = new System.Drawing.Size(65, 13);
            this.lbSkrot.TabIndex = 4;
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(105, 51);
            this.edNazwa.MaxLength = 120;
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(632, 20);
            this.edNazwa.TabIndex = 1;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(10, 54);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(40, 13);
            this.lbNazwa.TabIndex = 0;
            // 
            // edSkrot
            // 
            this.edSkrot.Location = new System.Drawing.Point(105, 25);
            this.edSkrot.MaxLength = 20;
            this.edSkrot.Name = "edSkrot";
            this.edSkrot.Size = new System.Drawing.Size(145, 20);
            this.edSkrot.TabIndex = 0;
            // 
            // cbAktywny
            // 
            this.cbAktywny.AutoSize = true;
            this.cbAktywny.Checked = true;
            this.cbAktywny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAktywny.Location = new System.Drawing.Point(339, 24);
            this.cbAktywny.Name = "cbAktywny";
            this.cbAktywny.Size = new System.Drawing.Size(120, 17);
            this.cbAktywny.TabIndex = 4;
            this.cbAktywny.Text = "Kontrahent aktywny";
            this.cbAktywny.UseVisualStyleBackColor = true;
            // 
            // lbDataUtworzenia
            // 
            this.lbDataUtworzenia.Location = new System.Drawing.Point(541, 25);
            this.lbDataUtworzenia.Name = "lbDataUtworzenia";
            this.lbDataUtworzenia.Size = new System.Drawing.Size(196, 13);
            this.lbDataUtworzenia.TabIndex = 10;
            this.lbDataUtworzenia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chBDostawca
            // 
            this.chBDostawca.AutoSize = true;
            this.chBDostawca.Location = new System.Drawing.Point(239, 81);
            this.chBDostawca.Name = "chBDostawca";
            this.chBDostawca.Size = new System.Drawing.Size(74, 17);
            this.chBDostawca.TabIndex = 28;
            this.chBDostawca.Text = "Dostawca";
            this.chBDostawca.UseVisualStyleBackColor = true;
            // 
            // chBOdbiorca
            // 
            this.chBOdbiorca.AutoSize = true;
            this.chBOdbiorca.Location = new System.Drawing.Point(105, 81);
            this.chBOdbiorca.Name = "chBOdbiorca";
            this.chBOdbiorca.Size = new System.Drawing.Size(69, 17);
            this.chBOdbiorca.TabIndex = 29;
            this.chBOdbiorca.Text = "Odbiorca";
            this.chBOdbiorca.UseVisualStyleBackColor = true;
            // 
            // chBDostawcaOnLine
            // 
            this.chBDostawcaOnLine.AutoSize = true;
            this.chBDostawcaOnLine.Enabled = false;
            this.chBDostawcaOnLine.Location = new System.Drawing.Point(337, 80);
            this.chBDostawcaOnLine.Name = "chBDostawcaOnLine";
            this.chBDostawcaOnLine.Size = new System.Drawing.Size(131, 17);
            this.chBDostawcaOnLine.TabIndex = 29;
            this.chBDostawcaOnLine.Text = "Dostawca internetowy";
            this.chBDostawcaOnLine.UseVisualStyleBackColor = true;
            // 
            // lbPosrednikOpis
            // 
            this.lbPosrednikOpis.AutoSize = true;
            this.lbPosrednikOpis.Location = new System.Drawing.Point(500, 81);
            this.lbPosrednikOpis.Name = "lbPosrednikOpis";
            this.lbPosrednikOpis.Size = new System.Drawing.Size(57, 13);
            this.lbPosrednikOpis.TabIndex = 31;
            // 
            // lbPosrednik
            // 
            this.lbPosrednik.AutoSize = true;
            this.lbPosrednik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPosrednik.ForeColor = System.Drawing.Color.DarkRed;
            this.lbPosrednik.Location = new System.Drawing.Point(580, 81);
            this.lbPosrednik.Name = "lbPosrednik";
            this.lbPosrednik.Size = new System.Drawing.Size(65, 13);
            this.lbPosrednik.TabIndex = 32;
            // 
            // lbDostawcaWS1
            // 
            this.lbDostawcaWS1.AutoSize = true;
            this.lbDostawcaWS1.Location = new System.Drawing.Point(25, 34);
            this.lbDostawcaWS1.Name = "lbDostawcaWS1";
            this.lbDostawcaWS1.Size = new System.Drawing.Size(105, 13);
            this.lbDostawcaWS1.TabIndex = 2;
            // 
            // lbDostawcaWS2
            // 
            this.lbDostawcaWS2.AutoSize = true;
            this.lbDostawcaWS2.Location = new System.Drawing.Point(25, 66);
            this.lbDostawcaWS2.Name = "lbDostawcaWS2";
            this.lbDostawcaWS2.Size = new System.Drawing.Size(105, 13);
            this.lbDostawcaWS2.TabIndex = 3;
            // 
            // edDostawcaWS1
            // 
            this.edDostawcaWS1.Location = new System.Drawing.Point(147, 31);
            this.edDostawcaWS1.Name = "edDostawcaWS1";
            this.edDostawcaWS1.Size = new System.Drawing.Size(311, 20);
            this.edDostawcaWS1.TabIndex = 0;
            // 
            // edDostawcaWS2
            // 
            this.edDostawcaWS2.Location = new System.Drawing.Point(147, 63);
            this.edDostawcaWS2.Name = "edDostawcaWS2";
            this.edDostawcaWS2.Size = new System.Drawing.Size(311, 20);
            this.edDostawcaWS2.TabIndex = 1;
            // 
            // lbDostawcaMotonet
            // 
            this.lbDostawcaMotonet.AutoSize = true;
            this.lbDostawcaMotonet.Location = new System.Drawing.Point(49, 32);
            this.lbDostawcaMotonet.Name = "lbDostawcaMotonet";
            this.lbDostawcaMotonet.Size = new System.Drawing.Size(45, 13);
            this.lbDostawcaMotonet.TabIndex = 0;
            // 
            // lbDostawcaFiks
            // 
            this.lbDostawcaFiks.AutoSize = true;
            this.lbDostawcaFiks.Location = new System.Drawing.Point(288, 32);
            this.lbDostawcaFiks.Name = "lbDostawcaFiks";
            this.lbDostawcaFiks.Size = new System.Drawing.Size(23, 13);
            this.lbDostawcaFiks.TabIndex = 1;
            // 
            // edDostawcaMotonet
            // 
            this.edDostawcaMotonet.Location = new System.Drawing.Point(147, 29);
            this.edDostawcaMotonet.MaxLength = 4;
            this.edDostawcaMotonet.Name = "edDostawcaMotonet";
            this.edDostawcaMotonet.Size = new System.Drawing.Size(85, 20);
            this.edDostawcaMotonet.TabIndex = 0;
            // 
            // edDostawcaFiks
            // 
            this.edDostawcaFiks.Location = new System.Drawing.Point(373, 29);
            this.edDostawcaFiks.MaxLength = 5;
            this.edDostawcaFiks.Name = "edDostawcaFiks";
            this.edDostawcaFiks.Size = new System.Drawing.Size(85, 20);
            this.edDostawcaFiks.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.cmsZakladki;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(50);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1365, 353);
            this.tabControl1.TabIndex = 40;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.tabControl1_ControlRemoved);
            this.tabControl1.DoubleClick += new System.EventHandler(this.tabControl1_DoubleClick);
            this.tabControl1.Enter += new System.EventHandler(this.SplitArticlesContainer_TabControlArtykuly_Enter);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            this.tabControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyUp);
            this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDown);
            // 
            // cmsZakladki
            // 
            this.cmsZakladki.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsZakladki.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zamknijToolStripMenuItem,
            this.zamowienieToolStripMenuItem,
            this.zmienWartoscToolStripMenuItem});
            this.cmsZakladki.Name = "cmsZakladki";
            this.cmsZakladki.Size = new System.Drawing.Size(219, 70);
            // 
            // zamknijToolStripMenuItem
            // 
            this.zamknijToolStripMenuItem.Name = "zamknijToolStripMenuItem";
            this.zamknijToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.zamknijToolStripMenuItem.Text = "Zamknij";
            this.zamknijToolStripMenuItem.Click += new System.EventHandler(this.zamknijToolStripMenuItem_Click);
            // 
            // zamowienieToolStripMenuItem
            // 
            this.zamowienieToolStripMenuItem.Name = "zamowienieToolStripMenuItem";
            this.zamowienieToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.zamowienieToolStripMenuItem.Text = "Zamówienie";
            this.zamowienieToolStripMenuItem.Click += new System.EventHandler(this.zamowienieToolStripMenuItem_Click);
            // 
            // zmienWartoscToolStripMenuItem
            // 
            this.zmienWartoscToolStripMenuItem.Name = "zmienWartoscToolStripMenuItem";
            this.zmienWartoscToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.zmienWartoscToolStripMenuItem.Text = "Zmień wartość zamówienia";
            this.zmienWartoscToolStripMenuItem.Click += new System.EventHandler(this.zmienWartoscToolStripMenuItem_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(1271, 6);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(104, 23);
            this.btAnuluj.TabIndex = 15;
            this.btAnuluj.Text = "Zamknij";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btKatalogSzczegoly);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btDodaj);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.gbDokZak);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1388, 116);
            this.panel1.TabIndex = 41;

            // 
            // btKatalogSzczegoly
            // 
            this.btKatalogSzczegoly.Cursor = Cursors.Hand;
            this.btKatalogSzczegoly.Image = ((System.Drawing.Image)(resources.GetObject("btKatalogSzczegoly.Image")));
            this.btKatalogSzczegoly.Location = new System.Drawing.Point(1080, 11);
            this.btKatalogSzczegoly.Name = "btKatalogSzczegoly";
            this.btKatalogSzczegoly.Size = new System.Drawing.Size(51, 97);
            this.btKatalogSzczegoly.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btKatalogSzczegoly.TabIndex = 57;
            this.btKatalogSzczegoly.TabStop = false;
            this.btKatalogSzczegoly.Click += new System.EventHandler(this.btKatalogSzczegoly_Click);

            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbWypBez);
            this.groupBox1.Controls.Add(this.rbWypTylko);
            this.groupBox1.Controls.Add(this.rbWypWszystkie);
            this.groupBox1.Location = new System.Drawing.Point(917, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(157, 108);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            // 
            // rbWypBez
            // 
            this.rbWypBez.AutoSize = true;
            this.rbWypBez.Location = new System.Drawing.Point(7, 80);
            this.rbWypBez.Name = "rbWypBez";
            this.rbWypBez.Size = new System.Drawing.Size(136, 17);
            this.rbWypBez.TabIndex = 2;
            this.rbWypBez.Text = "Bez pozycji wyprzedaży";
            this.rbWypBez.UseVisualStyleBackColor = true;
            // 
            // rbWypTylko
            // 
            this.rbWypTylko.AutoSize = true;
            this.rbWypTylko.Location = new System.Drawing.Point(7, 48);
            this.rbWypTylko.Name = "rbWypTylko";
            this.rbWypTylko.Size = new System.Drawing.Size(148, 17);
            this.rbWypTylko.TabIndex = 1;
            this.rbWypTylko.Text = "Tylko pozycje wyprzedaży";
            this.rbWypTylko.UseVisualStyleBackColor = true;
            // 
            // rbWypWszystkie
            // 
            this.rbWypWszystkie.AutoSize = true;
            this.rbWypWszystkie.Checked = true;
            this.rbWypWszystkie.Location = new System.Drawing.Point(7, 16);
            this.rbWypWszystkie.Name = "rbWypWszystkie";
            this.rbWypWszystkie.Size = new System.Drawing.Size(73, 17);
            this.rbWypWszystkie.TabIndex = 0;
            this.rbWypWszystkie.TabStop = true;
            this.rbWypWszystkie.Text = "Wszystkie";
            this.rbWypWszystkie.UseVisualStyleBackColor = true;
            // 
            // btDodaj
            // 
            this.btDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDodaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btDodaj.Location = new System.Drawing.Point(1271, 14);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(104, 42);
            this.btDodaj.TabIndex = 11;
            this.btDodaj.Text = "Dodaj analize";
            this.btDodaj.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btDodaj.UseVisualStyleBackColor = true;
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chbExcludeEmpty);
            this.groupBox2.Controls.Add(this.lbFiltr);
            this.groupBox2.Controls.Add(this.lbOgraniczRotacje);
            this.groupBox2.Controls.Add(this.tbOgraniczRotacje);
            this.groupBox2.Controls.Add(this.edFiltr);
            this.groupBox2.Location = new System.Drawing.Point(685, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(226, 108);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            // 
            // chbExcludeEmpty
            // 
            this.chbExcludeEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chbExcludeEmpty.AutoSize = true;
            this.chbExcludeEmpty.Location = new System.Drawing.Point(6, 90);
            this.chbExcludeEmpty.Name = "chbExcludeEmpty";
            this.chbExcludeEmpty.Size = new System.Drawing.Size(131, 17);
            this.chbExcludeEmpty.TabIndex = 57;
            this.chbExcludeEmpty.Text = "Wyklucz puste rotacje";
            this.chbExcludeEmpty.UseVisualStyleBackColor = true;
            // 
            // lbFiltr
            // 
            this.lbFiltr.AutoSize = true;
            this.lbFiltr.Location = new System.Drawing.Point(3, 10);
            this.lbFiltr.Name = "lbFiltr";
            this.lbFiltr.Size = new System.Drawing.Size(59, 13);
            this.lbFiltr.TabIndex = 14;
            this.lbFiltr.Text = "Filtr nazwy:";
            // 
            // lbOgraniczRotacje
            // 
            this.lbOgraniczRotacje.AutoSize = true;
            this.lbOgraniczRotacje.Location = new System.Drawing.Point(3, 49);
            this.lbOgraniczRotacje.Name = "lbOgraniczRotacje";
            this.lbOgraniczRotacje.Size = new System.Drawing.Size(205, 13);
            this.lbOgraniczRotacje.TabIndex = 55;
            this.lbOgraniczRotacje.Text = "Wyklucz rotacje (oddzielane przecinkami):";
            // 
            // tbOgraniczRotacje
            // 
            this.tbOgraniczRotacje.Location = new System.Drawing.Point(6, 65);
            this.tbOgraniczRotacje.Name = "tbOgraniczRotacje";
            this.tbOgraniczRotacje.Size = new System.Drawing.Size(210, 20);
            this.tbOgraniczRotacje.TabIndex = 10;
            // 
            // edFiltr
            // 
            this.edFiltr.Location = new System.Drawing.Point(6, 26);
            this.edFiltr.Name = "edFiltr";
            this.edFiltr.Size = new System.Drawing.Size(210, 20);
            this.edFiltr.TabIndex = 15;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbDostawca);
            this.groupBox6.Controls.Add(this.cbOpiekun);
            this.groupBox6.Controls.Add(this.cBWyborMag);
            this.groupBox6.Controls.Add(this.lbDostawca);
            this.groupBox6.Controls.Add(this.lbOpiekun);
            this.groupBox6.Controls.Add(this.lbMagazyn);
            this.groupBox6.Location = new System.Drawing.Point(322, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(355, 108);
            this.groupBox6.TabIndex = 54;
            this.groupBox6.TabStop = false;
            // 
            // cbDostawca
            // 
            this.cbDostawca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDostawca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDostawca.FormattingEnabled = true;
            this.cbDostawca.Location = new System.Drawing.Point(81, 19);
            this.cbDostawca.MinimumSize = new System.Drawing.Size(110, 0);
            this.cbDostawca.Name = "cbDostawca";
            this.cbDostawca.Size = new System.Drawing.Size(259, 21);
            this.cbDostawca.TabIndex = 5;
            // 
            // cbOpiekun
            // 
            this.cbOpiekun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOpiekun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOpiekun.FormattingEnabled = true;
            this.cbOpiekun.Location = new System.Drawing.Point(81, 47);
            this.cbOpiekun.MinimumSize = new System.Drawing.Size(110, 0);
            this.cbOpiekun.Name = "cbOpiekun";
            this.cbOpiekun.Size = new System.Drawing.Size(259, 21);
            this.cbOpiekun.TabIndex = 6;
            // 
            // cBWyborMag
            // 
            this.cBWyborMag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cBWyborMag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBWyborMag.FormattingEnabled = true;
            this.cBWyborMag.Location = new System.Drawing.Point(81, 75);
            this.cBWyborMag.MinimumSize = new System.Drawing.Size(110, 0);
            this.cBWyborMag.Name = "cBWyborMag";
            this.cBWyborMag.Size = new System.Drawing.Size(259, 21);
            this.cBWyborMag.TabIndex = 7;
            // 
            // lbDostawca
            // 
            this.lbDostawca.AutoSize = true;
            this.lbDostawca.Location = new System.Drawing.Point(12, 23);
            this.lbDostawca.Name = "lbDostawca";
            this.lbDostawca.Size = new System.Drawing.Size(58, 13);
            this.lbDostawca.TabIndex = 5;
            this.lbDostawca.Text = "Dostawca:";
            // 
            // lbOpiekun
            // 
            this.lbOpiekun.AutoSize = true;
            this.lbOpiekun.Location = new System.Drawing.Point(20, 51);
            this.lbOpiekun.Name = "lbOpiekun";
            this.lbOpiekun.Size = new System.Drawing.Size(50, 13);
            this.lbOpiekun.TabIndex = 7;
            this.lbOpiekun.Text = "Opiekun:";
            // 
            // lbMagazyn
            // 
            this.lbMagazyn.AutoSize = true;
            this.lbMagazyn.Location = new System.Drawing.Point(17, 79);
            this.lbMagazyn.Name = "lbMagazyn";
            this.lbMagazyn.Size = new System.Drawing.Size(53, 13);
            this.lbMagazyn.TabIndex = 17;
            this.lbMagazyn.Text = "Magazyn:";
            // 
            // gbDokZak
            // 
            this.gbDokZak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDokZak.Controls.Add(this.cbPrefiks3);
            this.gbDokZak.Controls.Add(this.label6);
            this.gbDokZak.Controls.Add(this.cbPrefiks2);
            this.gbDokZak.Controls.Add(this.label5);
            this.gbDokZak.Controls.Add(this.tbZapas);
            this.gbDokZak.Controls.Add(this.tbCzasDostawy);
            this.gbDokZak.Controls.Add(this.tbOkres);
            this.gbDokZak.Controls.Add(this.lbZapasWDniach);
            this.gbDokZak.Controls.Add(this.cbPrefiks);
            this.gbDokZak.Controls.Add(this.lbCzasDostawy);
            this.gbDokZak.Controls.Add(this.lbOkres);
            this.gbDokZak.Controls.Add(this.lbPrefiks);
            this.gbDokZak.Location = new System.Drawing.Point(9, 2);
            this.gbDokZak.Name = "gbDokZak";
            this.gbDokZak.Size = new System.Drawing.Size(301, 108);
            this.gbDokZak.TabIndex = 53;
            this.gbDokZak.TabStop = false;
            // 
            // cbPrefiks3
            //             
            this.cbPrefiks3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrefiks3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrefiks3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrefiks3.FormattingEnabled = true;
            this.cbPrefiks3.Location = new System.Drawing.Point(191, 33);
            this.cbPrefiks3.Name = "cbPrefiks3";
            this.cbPrefiks3.Size = new System.Drawing.Size(85, 21);
            this.cbPrefiks3.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(188, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Prefiks:";
            // 
            // cbPrefiks2
            // 
            this.cbPrefiks2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrefiks2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrefiks2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrefiks2.FormattingEnabled = true;
            this.cbPrefiks2.Location = new System.Drawing.Point(100, 33);
            this.cbPrefiks2.Name = "cbPrefiks2";
            this.cbPrefiks2.Size = new System.Drawing.Size(85, 21);
            this.cbPrefiks2.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(97, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Prefiks:";
            // 
            // tbZapas
            // 
            this.tbZapas.Location = new System.Drawing.Point(181, 79);
            this.tbZapas.Name = "tbZapas";
            this.tbZapas.Size = new System.Drawing.Size(101, 20);
            this.tbZapas.TabIndex = 4;
            // 
            // tbCzasDostawy
            // 
            this.tbCzasDostawy.Location = new System.Drawing.Point(95, 79);
            this.tbCzasDostawy.Name = "tbCzasDostawy";
            this.tbCzasDostawy.Size = new System.Drawing.Size(69, 20);
            this.tbCzasDostawy.TabIndex = 3;
            // 
            // tbOkres
            // 
            this.tbOkres.Location = new System.Drawing.Point(9, 79);
            this.tbOkres.Name = "tbOkres";
            this.tbOkres.Size = new System.Drawing.Size(69, 20);
            this.tbOkres.TabIndex = 2;
            // 
            // lbZapasWDniach
            // 
            this.lbZapasWDniach.AutoSize = true;
            this.lbZapasWDniach.Location = new System.Drawing.Point(178, 63);
            this.lbZapasWDniach.Name = "lbZapasWDniach";
            this.lbZapasWDniach.Size = new System.Drawing.Size(86, 13);
            this.lbZapasWDniach.TabIndex = 13;
            this.lbZapasWDniach.Text = "Zapas w dniach:";
            // 
            // cbPrefiks
            // 
            this.cbPrefiks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrefiks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrefiks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrefiks.FormattingEnabled = true;
            this.cbPrefiks.Location = new System.Drawing.Point(9, 32);
            this.cbPrefiks.Name = "cbPrefiks";
            this.cbPrefiks.Size = new System.Drawing.Size(85, 21);
            this.cbPrefiks.TabIndex = 1;
            this.cbPrefiks.SelectionChangeCommitted += new System.EventHandler(this.cbPrefiks_SelectionChangeCommitted);
            this.cbPrefiks.DropDownClosed += new System.EventHandler(this.cbPrefiks_DropDownClosed);
            // 
            // lbCzasDostawy
            // 
            this.lbCzasDostawy.AutoSize = true;
            this.lbCzasDostawy.Location = new System.Drawing.Point(92, 63);
            this.lbCzasDostawy.Name = "lbCzasDostawy";
            this.lbCzasDostawy.Size = new System.Drawing.Size(75, 13);
            this.lbCzasDostawy.TabIndex = 11;
            this.lbCzasDostawy.Text = "Czas dostawy:";
            // 
            // lbOkres
            // 
            this.lbOkres.AutoSize = true;
            this.lbOkres.Location = new System.Drawing.Point(6, 63);
            this.lbOkres.Name = "lbOkres";
            this.lbOkres.Size = new System.Drawing.Size(38, 13);
            this.lbOkres.TabIndex = 9;
            this.lbOkres.Text = "Okres:";
            // 
            // lbPrefiks
            // 
            this.lbPrefiks.AutoSize = true;
            this.lbPrefiks.Location = new System.Drawing.Point(6, 14);
            this.lbPrefiks.Name = "lbPrefiks";
            this.lbPrefiks.Size = new System.Drawing.Size(42, 13);
            this.lbPrefiks.TabIndex = 3;
            this.lbPrefiks.Text = "Prefiks:";
            // 
            // btZamowienie
            // 
            this.btZamowienie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btZamowienie.Location = new System.Drawing.Point(899, 7);
            this.btZamowienie.Name = "btZamowienie";
            this.btZamowienie.Size = new System.Drawing.Size(104, 50);
            this.btZamowienie.TabIndex = 56;
            this.btZamowienie.Text = "Zamowienie";
            this.btZamowienie.UseVisualStyleBackColor = true;
            this.btZamowienie.Click += new System.EventHandler(this.btZamowienie_Click);
            // 
            // cmRotacja
            // 
            this.cmRotacja.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmRotacja.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmRotacja.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiEksport});
            this.cmRotacja.Name = "cmFaktury";
            this.cmRotacja.Size = new System.Drawing.Size(114, 26);
            // 
            // cmiEksport
            // 
            this.cmiEksport.Name = "cmiEksport";
            this.cmiEksport.Size = new System.Drawing.Size(113, 22);
            this.cmiEksport.Text = "eksport";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(10, 116);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(10);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this.tvZamienniki);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(1365, 578);
            this.splitContainer1.SplitterDistance = 353;
            this.splitContainer1.TabIndex = 42;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 63);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1365, 158);
            this.panel4.TabIndex = 61;
            this.panel4.Enter += new System.EventHandler(this.SplitArticlesContainer_PanelZamienniki_Enter);
            // 
            // tvZamienniki
            // 
            this.tvZamienniki.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvZamienniki.DefaultItemHeight = 20;
            this.tvZamienniki.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvZamienniki.FilterTextBox = null;
            this.tvZamienniki.GridLineColor = System.Drawing.Color.Gainsboro;
            this.tvZamienniki.GridLines = SelroTro.Komponenty.TreeList.GridLines.Cols;
            this.tvZamienniki.InactiveColors = false;
            this.tvZamienniki.Location = new System.Drawing.Point(0, 121);
            this.tvZamienniki.Name = "tvZamienniki";
            this.tvZamienniki.RozmiarStrony = 50;

            this.tvZamienniki.ScrollPoziomyKlawisz = true;
            this.tvZamienniki.Size = new System.Drawing.Size(741, 62);
            this.tvZamienniki.TabIndex = 60;
            this.tvZamienniki.TabStop = false;
            this.tvZamienniki.ToolTipNaCalejKolumnie = false;
            
            this.tvZamienniki.VScrollBarValue = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOtworzDaneMagazynowe);
            this.panel3.Controls.Add(this.btnSprzedazUtracona);
            this.panel3.Controls.Add(this.btZamowienie);
            this.panel3.Controls.Add(this.kLinia3);
            this.panel3.Controls.Add(this.edWartZam);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.kLinia2);
            this.panel3.Controls.Add(this.edIloscZam);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btHistoria);
            this.panel3.Controls.Add(this.tbUwagi);
            this.panel3.Controls.Add(this.tbOpis);
            this.panel3.Controls.Add(this.lbUwagi);
            this.panel3.Controls.Add(this.lbOpis);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1365, 63);
            this.panel3.TabIndex = 0;
            // 
            // btnOtworzDaneMagazynowe
            // 
            this.btnOtworzDaneMagazynowe.Image = global::SelroTro.Rotacja.Properties.Resources.btnOtworzDaneMagazynowe_Image;
            this.btnOtworzDaneMagazynowe.Location = new System.Drawing.Point(1126, 7);
            this.btnOtworzDaneMagazynowe.Margin = new System.Windows.Forms.Padding(2);
            this.btnOtworzDaneMagazynowe.Name = "btnOtworzDaneMagazynowe";
            this.btnOtworzDaneMagazynowe.Size = new System.Drawing.Size(36, 34);
            this.btnOtworzDaneMagazynowe.TabIndex = 78;
            this.btnOtworzDaneMagazynowe.UseVisualStyleBackColor = true;
            this.btnOtworzDaneMagazynowe.Click += new System.EventHandler(this.btnOtworzDaneMagazynowe_Click);
            // 
            // btnSprzedazUtracona
            // 
            this.btnSprzedazUtracona.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSprzedazUtracona.Location = new System.Drawing.Point(1016, 7);
            this.btnSprzedazUtracona.Name = "btnSprzedazUtracona";
            this.btnSprzedazUtracona.Size = new System.Drawing.Size(104, 50);
            this.btnSprzedazUtracona.TabIndex = 56;
            this.btnSprzedazUtracona.Text = "_Sprzedaż_utracona_Szczegoly";
            this.btnSprzedazUtracona.UseVisualStyleBackColor = true;
            this.btnSprzedazUtracona.Click += new System.EventHandler(this.btnSprzedazUtracona_Click);
            // 
            // kLinia3
            // 
            this.kLinia3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia3.Location = new System.Drawing.Point(1009, 4);
            this.kLinia3.Name = "kLinia3";
            this.kLinia3.Size = new System.Drawing.Size(1, 53);
            this.kLinia3.TabIndex = 77;
            this.kLinia3.TabStop = false;
            this.kLinia3.Text = "kLinia3";
            // 
            // edWartZam
            // 
            this.edWartZam.Location = new System.Drawing.Point(746, 34);
            this.edWartZam.Name = "edWartZam";
            this.edWartZam.ReadOnly = true;
            this.edWartZam.Size = new System.Drawing.Size(103, 20);
            this.edWartZam.TabIndex = 3;
            this.edWartZam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(692, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Wartość";
            // 
            // kLinia2
            // 
            this.kLinia2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia2.Location = new System.Drawing.Point(452, 4);
            this.kLinia2.Name = "kLinia2";
            this.kLinia2.Size = new System.Drawing.Size(1, 53);
            this.kLinia2.TabIndex = 76;
            this.kLinia2.TabStop = false;
            this.kLinia2.Text = "kLinia2";
            // 
            // edIloscZam
            // 
            this.edIloscZam.Location = new System.Drawing.Point(583, 34);
            this.edIloscZam.Name = "edIloscZam";
            this.edIloscZam.ReadOnly = true;
            this.edIloscZam.Size = new System.Drawing.Size(69, 20);
            this.edIloscZam.TabIndex = 2;
            this.edIloscZam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(547, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Ilość";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(459, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 74;
            this.label1.Text = "Zamówienie:";
            // 
            // btHistoria
            // 
            this.btHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btHistoria.Location = new System.Drawing.Point(1251, 7);
            this.btHistoria.Name = "btHistoria";
            this.btHistoria.Size = new System.Drawing.Size(104, 50);
            this.btHistoria.TabIndex = 12;
            this.btHistoria.Text = "Historia artykułu";
            this.btHistoria.UseVisualStyleBackColor = true;
            this.btHistoria.Click += new System.EventHandler(this.btHistoria_Click);
            // 
            // tbUwagi
            // 
            this.tbUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbUwagi.Location = new System.Drawing.Point(56, 36);
            this.tbUwagi.Multiline = true;
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.ReadOnly = true;
            this.tbUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbUwagi.Size = new System.Drawing.Size(386, 24);
            this.tbUwagi.TabIndex = 62;
            this.tbUwagi.TabStop = false;
            // 
            // tbOpis
            // 
            this.tbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbOpis.Location = new System.Drawing.Point(56, 2);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.ReadOnly = true;
            this.tbOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbOpis.Size = new System.Drawing.Size(386, 33);
            this.tbOpis.TabIndex = 63;
            this.tbOpis.TabStop = false;
            // 
            // lbUwagi
            // 
            this.lbUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUwagi.AutoSize = true;
            this.lbUwagi.Location = new System.Drawing.Point(3, 45);
            this.lbUwagi.Name = "lbUwagi";
            this.lbUwagi.Size = new System.Drawing.Size(40, 13);
            this.lbUwagi.TabIndex = 71;
            this.lbUwagi.Text = "Uwagi:";
            // 
            // lbOpis
            // 
            this.lbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(3, 3);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Size = new System.Drawing.Size(31, 13);
            this.lbOpis.TabIndex = 70;
            this.lbOpis.Text = "Opis:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btWczytaj);
            this.panel2.Controls.Add(this.btZapisz);
            this.panel2.Controls.Add(this.btAnuluj);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 695);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1388, 39);
            this.panel2.TabIndex = 0;
            // 
            // btWczytaj
            // 
            this.btWczytaj.Location = new System.Drawing.Point(119, 6);
            this.btWczytaj.Name = "btWczytaj";
            this.btWczytaj.Size = new System.Drawing.Size(104, 23);
            this.btWczytaj.TabIndex = 16;
            this.btWczytaj.Text = "Wczytaj rotację";
            this.btWczytaj.UseVisualStyleBackColor = true;
            this.btWczytaj.Click += new System.EventHandler(this.btWczytaj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(9, 6);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(104, 23);
            this.btZapisz.TabIndex = 16;
            this.btZapisz.Text = "Zapisz rotację";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // cmZamienniki
            // 
            this.cmZamienniki.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmZamienniki.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiEdycjaArtykulu,
            this.dodajZamówienieToolStripMenuItem});
            this.cmZamienniki.Name = "cmZamienniki";
            this.cmZamienniki.Size = new System.Drawing.Size(172, 48);
            // 
            // cmiEdycjaArtykulu
            // 
            this.cmiEdycjaArtykulu.Name = "cmiEdycjaArtykulu";
            this.cmiEdycjaArtykulu.Size = new System.Drawing.Size(171, 22);
            this.cmiEdycjaArtykulu.Text = "Edytuj artykuł";
            this.cmiEdycjaArtykulu.Click += new System.EventHandler(this.cmiEdycjaArtykulu_Click);
            // 
            // dodajZamówienieToolStripMenuItem
            // 
            this.dodajZamówienieToolStripMenuItem.Name = "dodajZamówienieToolStripMenuItem";
            this.dodajZamówienieToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.dodajZamówienieToolStripMenuItem.Text = "Dodaj zamówienie";
            this.dodajZamówienieToolStripMenuItem.Click += new System.EventHandler(this.dodajZamówienieToolStripMenuItem_Click);
            // 
            // FmRotacja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(1388, 734);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1278, 499);
            this.Name = "FmRotacja";
            this.Text = "Rotacja";

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmRotacja_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmRotacja_FormClosed);
            this.Load += new System.EventHandler(this.FmRotacja_Load);
            this.cmsZakladki.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btKatalogSzczegoly)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gbDokZak.ResumeLayout(false);
            this.gbDokZak.PerformLayout();
            this.cmRotacja.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.cmZamienniki.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
