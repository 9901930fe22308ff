using System.Windows.Forms;
using SylaTra.classes.lists2008;
using SylaTra.classes.optionfile;

namespace SylaTra
{
		public partial class frmMain : System.Windows.Forms.Form
		{
			private System.Windows.Forms.MenuStrip menuStrip1;
			private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
			private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
			private System.Windows.Forms.ToolStripMenuItem saveOptionFileToolStripMenuItem;
			private System.Windows.Forms.TabControl tabCntPrincipal;
			private System.Windows.Forms.TabPage TabPlayers;
			private System.Windows.Forms.TabPage TabTeams;
            private System.Windows.Forms.TabControl tabPlayerData;
			private System.Windows.Forms.TabPage tabPlayerGeneral;
			private System.Windows.Forms.TabPage tabHabilities;
            private System.Windows.Forms.DataGridViewTextBoxColumn PlayerName;
            private System.Windows.Forms.GroupBox grpBasics;
            private System.Windows.Forms.Label lblBs4;
            private System.Windows.Forms.Label lblBs3;
            private System.Windows.Forms.TextBox txtBSBackName;
            private System.Windows.Forms.TextBox txtBSName;
            private System.Windows.Forms.Label lblBs1;
            private System.Windows.Forms.Label lblBs0;
            private System.Windows.Forms.NumericUpDown txtBSWeight;
            private System.Windows.Forms.NumericUpDown txtBSAge;
            private System.Windows.Forms.Label lblAbi1;
            private System.Windows.Forms.TextBox txtHab2;
            private System.Windows.Forms.Label lblAbi0;
            private System.Windows.Forms.TextBox txtHab1;
            private System.Windows.Forms.ComboBox cmbBSNationality;
            private System.Windows.Forms.Label lblBs6;
            private System.Windows.Forms.NumericUpDown txtBSHeight;
            private System.Windows.Forms.Label lblBs5;
            private System.Windows.Forms.ComboBox cmbBSInjury;
            private System.Windows.Forms.Label lblBs8;
            private System.Windows.Forms.TextBox txtHab3;
            private System.Windows.Forms.TextBox txtHab6;
            private System.Windows.Forms.TextBox txtHab5;
            private System.Windows.Forms.TextBox txtHab4;
            private System.Windows.Forms.TextBox txtHab10;
            private System.Windows.Forms.TextBox txtHab9;
            private System.Windows.Forms.TextBox txtHab8;
            private System.Windows.Forms.TextBox txtHab7;
            private System.Windows.Forms.TextBox txtHab0;
            private System.Windows.Forms.TextBox txtHab25;
            private System.Windows.Forms.TextBox txtHab24;
            private System.Windows.Forms.TextBox txtHab23;
            private System.Windows.Forms.TextBox txtHab22;
            private System.Windows.Forms.TextBox txtHab21;
            private System.Windows.Forms.TextBox txtHab20;
            private System.Windows.Forms.TextBox txtHab19;
            private System.Windows.Forms.TextBox txtHab18;
            private System.Windows.Forms.TextBox txtHab17;
            private System.Windows.Forms.TextBox txtHab16;
            private System.Windows.Forms.TextBox txtHab15;
            private System.Windows.Forms.TextBox txtHab14;
            private System.Windows.Forms.TextBox txtHab13;
            private System.Windows.Forms.TextBox txtHab12;
            private System.Windows.Forms.TextBox txtHab11;
            private System.Windows.Forms.TabPage tabSpecial;
            private System.Windows.Forms.CheckBox chkSpecial0;
            private System.Windows.Forms.CheckBox chkSpecial7;
            private System.Windows.Forms.CheckBox chkSpecial6;
            private System.Windows.Forms.CheckBox chkSpecial5;
            private System.Windows.Forms.CheckBox chkSpecial4;
            private System.Windows.Forms.CheckBox chkSpecial3;
            private System.Windows.Forms.CheckBox chkSpecial2;
            private System.Windows.Forms.CheckBox chkSpecial1;
            private System.Windows.Forms.Label lblAbi11;
            private System.Windows.Forms.Label lblAbi10;
            private System.Windows.Forms.Label lblAbi9;
            private System.Windows.Forms.Label lblAbi8;
            private System.Windows.Forms.Label lblAbi7;
            private System.Windows.Forms.Label lblAbi6;
            private System.Windows.Forms.Label lblAbi5;
            private System.Windows.Forms.Label lblAbi4;
            private System.Windows.Forms.Label lblAbi3;
            private System.Windows.Forms.Label lblAbi2;
            private System.Windows.Forms.Label lblAbi25;
            private System.Windows.Forms.Label lblAbi24;
            private System.Windows.Forms.Label lblAbi23;
            private System.Windows.Forms.Label lblAbi22;
            private System.Windows.Forms.Label lblAbi21;
            private System.Windows.Forms.Label lblAbi20;
            private System.Windows.Forms.Label lblAbi19;
            private System.Windows.Forms.Label lblAbi18;
            private System.Windows.Forms.Label lblAbi17;
            private System.Windows.Forms.Label lblAbi16;
            private System.Windows.Forms.Label lblAbi15;
            private System.Windows.Forms.Label lblAbi14;
            private System.Windows.Forms.Label lblAbi13;
            private System.Windows.Forms.Label lblAbi12;
            private System.Windows.Forms.Label label6;
            private System.Windows.Forms.TextBox txtHab27;
            private System.Windows.Forms.Label label5;
            private System.Windows.Forms.TextBox txtHab26;
            private System.Windows.Forms.CheckBox chkSpecial13;
            private System.Windows.Forms.CheckBox chkSpecial12;
            private System.Windows.Forms.CheckBox chkSpecial11;
            private System.Windows.Forms.CheckBox chkSpecial10;
            private System.Windows.Forms.CheckBox chkSpecial9;
            private System.Windows.Forms.CheckBox chkSpecial8;
            private System.Windows.Forms.CheckBox chkSpecial22;
            private System.Windows.Forms.CheckBox chkSpecial21;
            private System.Windows.Forms.CheckBox chkSpecial20;
            private System.Windows.Forms.CheckBox chkSpecial19;
            private System.Windows.Forms.CheckBox chkSpecial18;
            private System.Windows.Forms.CheckBox chkSpecial17;
            private System.Windows.Forms.CheckBox chkSpecial16;
            private System.Windows.Forms.CheckBox chkSpecial15;
            private System.Windows.Forms.CheckBox chkSpecial14;
            private System.Windows.Forms.GroupBox grpPosition;
            private System.Windows.Forms.ComboBox cmbBSFavoriteSide;
            private System.Windows.Forms.Label lblPo0;
			private System.Windows.Forms.TabPage tabAppearance;
            private System.Windows.Forms.CheckBox chkPos3L;
            private System.Windows.Forms.CheckBox chkPos3R;
            private System.Windows.Forms.CheckBox chkPos2;
            private System.Windows.Forms.CheckBox chkPos1;
            private System.Windows.Forms.CheckBox chkPos0;
            private System.Windows.Forms.PictureBox pictureBox1;
            private System.Windows.Forms.CheckBox chkPos9L;
            private System.Windows.Forms.CheckBox chkPos9R;
            private System.Windows.Forms.CheckBox chkPos11;
            private System.Windows.Forms.CheckBox chkPos10;
            private System.Windows.Forms.CheckBox chkPos4L;
            private System.Windows.Forms.CheckBox chkPos4R;
            private System.Windows.Forms.CheckBox chkPos8;
            private System.Windows.Forms.CheckBox chkPos5;
            private System.Windows.Forms.CheckBox chkPos7L;
            private System.Windows.Forms.CheckBox chkPos6;
            private System.Windows.Forms.CheckBox chkPos7R;
			private System.Windows.Forms.Label lblBs2;
			private System.Windows.Forms.ComboBox cmbBSStrongerFoot;
            private System.Windows.Forms.Label lblBs7;
			private System.Windows.Forms.NumericUpDown txtBSSpacing;
			private System.Windows.Forms.ComboBox cmbBSRegistredPosition;
			private System.Windows.Forms.Label lblPo1;
			private System.Windows.Forms.TabPage tabExportImport;
			private System.Windows.Forms.GroupBox groupBox2;
			private System.Windows.Forms.GroupBox groupBox1;
			private System.Windows.Forms.Button btnExportToFile;
			private System.Windows.Forms.SaveFileDialog saveFileDialog1;
			private System.Windows.Forms.ContextMenuStrip contextMenuGridPlayer;
			private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem1;
            private System.Windows.Forms.ToolStripMenuItem toPlayerFiToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem fromPlayerFileToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem fromPES6EditorStringToolStripMenuItem;
			private System.Windows.Forms.OpenFileDialog openFileDialog1;
			private System.Windows.Forms.GroupBox gprMotion;
			private System.Windows.Forms.NumericUpDown txtMoFK;
			private System.Windows.Forms.Label lblMo3;
			private System.Windows.Forms.NumericUpDown txtMoDk;
			private System.Windows.Forms.NumericUpDown txtMoPk;
			private System.Windows.Forms.Label lblMo5;
			private System.Windows.Forms.Label lblMo4;
			private System.Windows.Forms.NumericUpDown txtMoDribble;
			private System.Windows.Forms.Label lblMo0;
			private System.Windows.Forms.NumericUpDown txtMoGoal2;
			private System.Windows.Forms.NumericUpDown txtMoGoal1;
			private System.Windows.Forms.Label lblMo2;
			private System.Windows.Forms.Label lblMo1;
			private System.Windows.Forms.ToolStripMenuItem openOptionFileFromToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem inGameOFToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem browseToolStripMenuItem;
			private System.Windows.Forms.PictureBox picNationality;
            private System.Windows.Forms.ComboBox cmbPOSNumber;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem setPlayerToChangeToolStripMenuItem;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            private System.Windows.Forms.ToolStripMenuItem setPlayerToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem changeToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem webToolStripMenuItem;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            private System.Windows.Forms.ToolStripMenuItem creditsToolStripMenuItem;
            private System.Windows.Forms.GroupBox groupBox4;
            private System.Windows.Forms.NumericUpDown numericUpDown13;
            private System.Windows.Forms.Label label16;
            private System.Windows.Forms.NumericUpDown numericUpDown14;
            private System.Windows.Forms.NumericUpDown numericUpDown15;
            private System.Windows.Forms.Label label17;
            private System.Windows.Forms.Label label18;
            private System.Windows.Forms.NumericUpDown numericUpDown10;
            private System.Windows.Forms.Label label13;
            private System.Windows.Forms.NumericUpDown numericUpDown11;
            private System.Windows.Forms.NumericUpDown numericUpDown12;
            private System.Windows.Forms.Label label14;
            private System.Windows.Forms.Label label15;
            private System.Windows.Forms.NumericUpDown numericUpDown7;
            private System.Windows.Forms.Label label10;
            private System.Windows.Forms.NumericUpDown numericUpDown8;
            private System.Windows.Forms.NumericUpDown numericUpDown9;
            private System.Windows.Forms.Label label11;
            private System.Windows.Forms.Label label12;
            private System.Windows.Forms.GroupBox groupBox3;
            private System.Windows.Forms.CheckBox checkBox5;
            private System.Windows.Forms.CheckBox checkBox6;
            private System.Windows.Forms.NumericUpDown numericUpDown2;
            private System.Windows.Forms.NumericUpDown numericUpDown3;
            private System.Windows.Forms.NumericUpDown numericUpDown1;
            private System.Windows.Forms.CheckBox checkBox4;
            private System.Windows.Forms.CheckBox checkBox3;
            private System.Windows.Forms.CheckBox Gloves;
            private System.Windows.Forms.CheckBox checkBox2;
            private System.Windows.Forms.CheckBox checkBox1;
            private System.Windows.Forms.NumericUpDown numericUpDown16;
            private System.Windows.Forms.Label label19;
            private System.Windows.Forms.NumericUpDown numericUpDown18;
            private System.Windows.Forms.Label label20;
            private System.Windows.Forms.NumericUpDown numericUpDown4;
            private System.Windows.Forms.Label label7;
            private System.Windows.Forms.NumericUpDown numericUpDown5;
            private System.Windows.Forms.NumericUpDown numericUpDown6;
            private System.Windows.Forms.NumericUpDown numericUpDown17;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.NumericUpDown numericUpDown19;
            private System.Windows.Forms.Label label3;
            private System.Windows.Forms.NumericUpDown numericUpDown20;
            private System.Windows.Forms.NumericUpDown numericUpDown21;
            private System.Windows.Forms.Label label4;
            private System.Windows.Forms.Label label8;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
            private System.Windows.Forms.ToolStripMenuItem tranferencesToolStripMenuItem;
            private Label lblResult;
            private Button btnSavePlayer;
            private ComboBox cmbTeams;
            private DataGridView dgridPlayers;
            private DataGridViewTextBoxColumn PlayerID;
            private DataGridViewImageColumn COUNTRY;
            private DataGridViewImageColumn Position;
            private DataGridViewTextBoxColumn NUMBER;
            private DataGridViewTextBoxColumn Payer_Name;
            private TabControl tabControl1;
            private TabPage tabPage1;
            private DataGridView dataGridView1;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
            private DataGridViewImageColumn dataGridViewImageColumn1;
            private DataGridViewImageColumn dataGridViewImageColumn2;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
            private TabPage tabPage2;
            private ToolStripMenuItem allPlayersToFilesToolStripMenuItem;
            private System.DirectoryServices.DirectorySearcher directorySearcher1;
            private ToolStripMenuItem fromTeamFileAndAllPlayerFilesToolStripMenuItem;
            private ToolStripSeparator toolStripSeparator7;

          private ClsPlayerStats SelectedEditPlayer;
          private ClsPlayerStats ChangePlayer;

          private string PathOptionFile;


			protected override void Dispose(bool disposing)
			{
				if(disposing && components != null)
					{
						components.Dispose();
					}
				base.Dispose(disposing);
			}

            private void InitializeComponent()
            {
                System.Drawing.Color dark = System.Drawing.Color.FromArgb(32, 32, 32);
                this.components = new System.ComponentModel.Container();
                this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

                this.inGameOFToolStripMenuItem = new ToolStripMenuItem("In-game OF", null, inGameOFToolStripMenuItem_Click);
                this.browseToolStripMenuItem = new ToolStripMenuItem("Browse...", null, browseToolStripMenuItem_Click);
                this.openOptionFileFromToolStripMenuItem = new ToolStripMenuItem("Open option file from", null, inGameOFToolStripMenuItem, browseToolStripMenuItem);
                this.toolStripSeparator1 = new ToolStripSeparator();
                this.saveOptionFileToolStripMenuItem = new ToolStripMenuItem("Save option file", null, saveOptionFileToolStripMenuItem_Click);
                this.fileToolStripMenuItem = new ToolStripMenuItem("File", null, openOptionFileFromToolStripMenuItem, toolStripSeparator1, saveOptionFileToolStripMenuItem);
                this.tranferencesToolStripMenuItem = new ToolStripMenuItem("Transferences", null, tranferencesToolStripMenuItem_Click);
                this.webToolStripMenuItem = new ToolStripMenuItem("Web");
                this.toolStripSeparator5 = new ToolStripSeparator();
                this.creditsToolStripMenuItem = new ToolStripMenuItem("Credits", null, creditsToolStripMenuItem_Click);
                this.aboutToolStripMenuItem = new ToolStripMenuItem("About", null, webToolStripMenuItem, toolStripSeparator5, creditsToolStripMenuItem);
                this.menuStrip1 = new System.Windows.Forms.MenuStrip();
                this.menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, tranferencesToolStripMenuItem, aboutToolStripMenuItem });

                this.toPlayerFiToolStripMenuItem = new ToolStripMenuItem("To player file", null, exportToFileToolStripMenuItem_Click);
                this.allPlayersToFilesToolStripMenuItem = new ToolStripMenuItem("All players to files", null, allPlayersToFilesToolStripMenuItem_Click);
                this.importToolStripMenuItem = new ToolStripMenuItem("Export", null, toPlayerFiToolStripMenuItem, allPlayersToFilesToolStripMenuItem);
                this.fromPlayerFileToolStripMenuItem = new ToolStripMenuItem("From player file", null, importPlayerFromFileToolStripMenuItem_Click);
                this.fromPES6EditorStringToolStripMenuItem = new ToolStripMenuItem("From editor string", null, fromPES6EditorStringToolStripMenuItem_Click);
                this.toolStripSeparator7 = new ToolStripSeparator();
                this.fromTeamFileAndAllPlayerFilesToolStripMenuItem = new ToolStripMenuItem("From team file and all player files", null, fromTeamFileAndAllPlayerFilesToolStripMenuItem_Click);
                this.importToolStripMenuItem1 = new ToolStripMenuItem("Import", null, fromPlayerFileToolStripMenuItem, fromPES6EditorStringToolStripMenuItem, toolStripSeparator7, fromTeamFileAndAllPlayerFilesToolStripMenuItem);
                this.toolStripSeparator2 = new ToolStripSeparator();
                this.deleteToolStripMenuItem = new ToolStripMenuItem("Delete", null, deleteToolStripMenuItem_Click);
                this.toolStripSeparator3 = new ToolStripSeparator();
                this.setPlayerToolStripMenuItem = new ToolStripMenuItem("Set", null, setPlayerToolStripMenuItem_Click);
                this.toolStripSeparator4 = new ToolStripSeparator();
                this.changeToolStripMenuItem = new ToolStripMenuItem("Change", null, changeToolStripMenuItem_Click);
                this.changeToolStripMenuItem.Enabled = false;
                this.setPlayerToChangeToolStripMenuItem = new ToolStripMenuItem("Set player to change", null, setPlayerToolStripMenuItem, toolStripSeparator4, changeToolStripMenuItem);
                this.contextMenuGridPlayer = new System.Windows.Forms.ContextMenuStrip(this.components);
                this.contextMenuGridPlayer.Items.AddRange(new ToolStripItem[] { importToolStripMenuItem, importToolStripMenuItem1, toolStripSeparator2, deleteToolStripMenuItem, toolStripSeparator3, setPlayerToChangeToolStripMenuItem });

                this.tabCntPrincipal = Put(this, new TabControl(), "tabCntPrincipal", null, 0, 26, 1000);
                this.tabCntPrincipal.Height = 640;
                this.TabPlayers = Page(tabCntPrincipal, "TabPlayers", "Players");
                this.TabTeams = Page(tabCntPrincipal, "TabTeams", "Teams");

                this.cmbTeams = Combo(TabPlayers, "cmbTeams", 6, 6, 300);
                this.cmbTeams.SelectedIndexChanged += cmbTeams_SelectedIndexChanged;
                this.dgridPlayers = Put(TabPlayers, new DataGridView(), "dgridPlayers", null, 6, 34, 400);
                this.dgridPlayers.Height = 530;
                this.dgridPlayers.AutoGenerateColumns = false;
                this.dgridPlayers.AllowUserToAddRows = false;
                this.dgridPlayers.ReadOnly = true;
                this.dgridPlayers.RowHeadersVisible = false;
                this.dgridPlayers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgridPlayers.MultiSelect = false;
                this.PlayerID = new DataGridViewTextBoxColumn { Name = "PlayerID", HeaderText = "ID", DataPropertyName = "PlayerID" };
                this.COUNTRY = new DataGridViewImageColumn { Name = "COUNTRY", HeaderText = "Nat", DataPropertyName = "COUNTRY" };
                this.Position = new DataGridViewImageColumn { Name = "Position", HeaderText = "Pos", DataPropertyName = "Position" };
                this.NUMBER = new DataGridViewTextBoxColumn { Name = "NUMBER", HeaderText = "Nr", DataPropertyName = "NUMBER" };
                this.Payer_Name = new DataGridViewTextBoxColumn { Name = "Payer_Name", HeaderText = "Name", DataPropertyName = "Name", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
                this.dgridPlayers.Columns.AddRange(new DataGridViewColumn[] { PlayerID, COUNTRY, Position, NUMBER, Payer_Name });
                this.dgridPlayers.CellContentClick += dgridPlayers_CellContentClick;
                this.dgridPlayers.CellEnter += dgridPlayers_CellEnter;
                this.dgridPlayers.MouseClick += dgridPlayers_MouseClick;
                this.dgridPlayers.CausesValidationChanged += dgridPlayers_CausesValidationChanged;
                this.lblResult = Put(TabPlayers, new Label(), "lblResult", "TOTAL:", 6, 574, 0);
                this.btnSavePlayer = Put(TabPlayers, new Button(), "btnSavePlayer", "Save player", 300, 569, 106);
                this.btnSavePlayer.Click += btnSavePlayer_Click;

                this.tabPlayerData = Put(TabPlayers, new TabControl(), "tabPlayerData", null, 414, 6, 570);
                this.tabPlayerData.Height = 590;
                this.tabPlayerGeneral = Page(tabPlayerData, "tabPlayerGeneral", "General");
                this.tabHabilities = Page(tabPlayerData, "tabHabilities", "Abilities");
                this.tabSpecial = Page(tabPlayerData, "tabSpecial", "Special abilities");
                this.tabAppearance = Page(tabPlayerData, "tabAppearance", "Appearance");
                this.tabExportImport = Page(tabPlayerData, "tabExportImport", "Export/Import");
                this.btnExportToFile = Put(tabExportImport, new Button(), "btnExportToFile", "Export to file", 8, 8, 120);
                this.btnExportToFile.Click += btnExportToFile_Click;

                this.grpBasics = Put(tabPlayerGeneral, new GroupBox(), "grpBasics", "Basics", 6, 6, 548);
                this.grpBasics.Height = 112;
                this.lblBs0 = Put(grpBasics, new Label(), "lblBs0", "Name", 8, 22, 0);
                this.txtBSName = Put(grpBasics, new TextBox(), "txtBSName", null, 80, 19, 170);
                this.lblBs1 = Put(grpBasics, new Label(), "lblBs1", "Back name", 265, 22, 0);
                this.txtBSBackName = Put(grpBasics, new TextBox(), "txtBSBackName", null, 345, 19, 190);
                this.lblBs3 = Put(grpBasics, new Label(), "lblBs3", "Age", 8, 52, 0);
                this.txtBSAge = Number(grpBasics, "txtBSAge", 80, 49);
                this.lblBs4 = Put(grpBasics, new Label(), "lblBs4", "Weight", 145, 52, 0);
                this.txtBSWeight = Number(grpBasics, "txtBSWeight", 200, 49);
                this.lblBs5 = Put(grpBasics, new Label(), "lblBs5", "Height", 265, 52, 0);
                this.txtBSHeight = Number(grpBasics, "txtBSHeight", 345, 49);
                this.lblBs7 = Put(grpBasics, new Label(), "lblBs7", "Spacing", 415, 52, 0);
                this.txtBSSpacing = Number(grpBasics, "txtBSSpacing", 480, 49);
                this.lblBs6 = Put(grpBasics, new Label(), "lblBs6", "Nationality", 8, 82, 0);
                this.cmbBSNationality = Combo(grpBasics, "cmbBSNationality", 80, 79, 140);
                this.cmbBSNationality.SelectedIndexChanged += cmbBSNationality_SelectedIndexChanged;
                this.picNationality = Put(grpBasics, new PictureBox(), "picNationality", null, 225, 79, 32);
                this.picNationality.SizeMode = PictureBoxSizeMode.StretchImage;
                this.picNationality.Height = 21;
                this.lblBs2 = Put(grpBasics, new Label(), "lblBs2", "Foot", 265, 82, 0);
                this.cmbBSStrongerFoot = Combo(grpBasics, "cmbBSStrongerFoot", 305, 79, 65, Lists.StrongerFoot);
                this.lblBs8 = Put(grpBasics, new Label(), "lblBs8", "Injury", 415, 82, 0);
                this.cmbBSInjury = Combo(grpBasics, "cmbBSInjury", 480, 79, 55, Lists.Injury);

                this.grpPosition = Put(tabPlayerGeneral, new GroupBox(), "grpPosition", "Position", 6, 124, 548);
                this.grpPosition.Height = 214;
                this.lblPo0 = Put(grpPosition, new Label(), "lblPo0", "Side", 8, 22, 0);
                this.cmbBSFavoriteSide = Combo(grpPosition, "cmbBSFavoriteSide", 80, 19, 65, Lists.FavoriteSide);
                this.lblPo1 = Put(grpPosition, new Label(), "lblPo1", "Registered", 165, 22, 0);
                this.cmbBSRegistredPosition = Combo(grpPosition, "cmbBSRegistredPosition", 245, 19, 65, Lists.Positions);
                this.label1 = Put(grpPosition, new Label(), "label1", "Number", 330, 22, 0);
                this.cmbPOSNumber = Put(grpPosition, new ComboBox(), "cmbPOSNumber", null, 390, 19, 55);
                this.chkPos11 = Put(grpPosition, new CheckBox(), "chkPos11", "CF", 172, 50, 0);
                this.chkPos9L = Put(grpPosition, new CheckBox(), "chkPos9L", "WF L", 8, 50, 0);
                this.chkPos9R = Put(grpPosition, new CheckBox(), "chkPos9R", "WF R", 336, 50, 0);
                this.chkPos10 = Put(grpPosition, new CheckBox(), "chkPos10", "SS", 254, 74, 0);
                this.chkPos8 = Put(grpPosition, new CheckBox(), "chkPos8", "AMF", 172, 74, 0);
                this.chkPos7L = Put(grpPosition, new CheckBox(), "chkPos7L", "SMF L", 8, 98, 0);
                this.chkPos6 = Put(grpPosition, new CheckBox(), "chkPos6", "CMF", 172, 98, 0);
                this.chkPos7R = Put(grpPosition, new CheckBox(), "chkPos7R", "SMF R", 336, 98, 0);
                this.chkPos4L = Put(grpPosition, new CheckBox(), "chkPos4L", "WB L", 8, 122, 0);
                this.chkPos5 = Put(grpPosition, new CheckBox(), "chkPos5", "DMF", 172, 122, 0);
                this.chkPos4R = Put(grpPosition, new CheckBox(), "chkPos4R", "WB R", 336, 122, 0);
                this.chkPos3L = Put(grpPosition, new CheckBox(), "chkPos3L", "SB L", 8, 146, 0);
                this.chkPos2 = Put(grpPosition, new CheckBox(), "chkPos2", "CB", 172, 146, 0);
                this.chkPos3R = Put(grpPosition, new CheckBox(), "chkPos3R", "SB R", 336, 146, 0);
                this.chkPos1 = Put(grpPosition, new CheckBox(), "chkPos1", "SW", 172, 170, 0);
                this.chkPos0 = Put(grpPosition, new CheckBox(), "chkPos0", "GK", 172, 190, 0);
                this.pictureBox1 = Put(grpPosition, new PictureBox(), "pictureBox1", null, 450, 50, 90);
                this.pictureBox1.Height = 156;
                this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                this.pictureBox1.Image = Properties.Resources.FIELD;

                this.gprMotion = Put(tabPlayerGeneral, new GroupBox(), "gprMotion", "Motion", 6, 344, 548);
                this.gprMotion.Height = 82;
                this.lblMo0 = Put(gprMotion, new Label(), "lblMo0", "Dribbling", 8, 22, 0);
                this.txtMoDribble = Number(gprMotion, "txtMoDribble", 80, 19);
                this.lblMo1 = Put(gprMotion, new Label(), "lblMo1", "Goal 1", 190, 22, 0);
                this.txtMoGoal1 = Number(gprMotion, "txtMoGoal1", 262, 19);
                this.lblMo2 = Put(gprMotion, new Label(), "lblMo2", "Goal 2", 372, 22, 0);
                this.txtMoGoal2 = Number(gprMotion, "txtMoGoal2", 444, 19);
                this.lblMo3 = Put(gprMotion, new Label(), "lblMo3", "Free kick", 8, 52, 0);
                this.txtMoFK = Number(gprMotion, "txtMoFK", 80, 49);
                this.lblMo4 = Put(gprMotion, new Label(), "lblMo4", "Penalty", 190, 52, 0);
                this.txtMoPk = Number(gprMotion, "txtMoPk", 262, 49);
                this.lblMo5 = Put(gprMotion, new Label(), "lblMo5", "Drop kick", 372, 52, 0);
                this.txtMoDk = Number(gprMotion, "txtMoDk", 444, 49);

                this.tabHabilities.BackColor = dark;
                this.txtHab0 = Ability(0, lblAbi0 = new Label(), "Attack");
                this.txtHab1 = Ability(1, lblAbi1 = new Label(), "Defence");
                this.txtHab2 = Ability(2, lblAbi2 = new Label(), "Balance");
                this.txtHab3 = Ability(3, lblAbi3 = new Label(), "Stamina");
                this.txtHab4 = Ability(4, lblAbi4 = new Label(), "Top speed");
                this.txtHab5 = Ability(5, lblAbi5 = new Label(), "Acceleration");
                this.txtHab6 = Ability(6, lblAbi6 = new Label(), "Response");
                this.txtHab7 = Ability(7, lblAbi7 = new Label(), "Agility");
                this.txtHab8 = Ability(8, lblAbi8 = new Label(), "Dribble accuracy");
                this.txtHab9 = Ability(9, lblAbi9 = new Label(), "Dribble speed");
                this.txtHab10 = Ability(10, lblAbi10 = new Label(), "Short pass accuracy");
                this.txtHab11 = Ability(11, lblAbi11 = new Label(), "Short pass speed");
                this.txtHab12 = Ability(12, lblAbi12 = new Label(), "Long pass accuracy");
                this.txtHab13 = Ability(13, lblAbi13 = new Label(), "Long pass speed");
                this.txtHab14 = Ability(14, lblAbi14 = new Label(), "Shot accuracy");
                this.txtHab15 = Ability(15, lblAbi15 = new Label(), "Shot power");
                this.txtHab16 = Ability(16, lblAbi16 = new Label(), "Shot technique");
                this.txtHab17 = Ability(17, lblAbi17 = new Label(), "Free kick accuracy");
                this.txtHab18 = Ability(18, lblAbi18 = new Label(), "Swerve");
                this.txtHab19 = Ability(19, lblAbi19 = new Label(), "Heading");
                this.txtHab20 = Ability(20, lblAbi20 = new Label(), "Jump");
                this.txtHab21 = Ability(21, lblAbi21 = new Label(), "Technique");
                this.txtHab22 = Ability(22, lblAbi22 = new Label(), "Aggression");
                this.txtHab23 = Ability(23, lblAbi23 = new Label(), "Mentality");
                this.txtHab24 = Ability(24, lblAbi24 = new Label(), "Goalkeeping");
                this.txtHab25 = Ability(25, lblAbi25 = new Label(), "Teamwork");
                this.txtHab26 = Ability(26, label5 = new Label(), "Condition");
                this.txtHab27 = Ability(27, label6 = new Label(), "Weak foot accuracy");

                this.tabSpecial.BackColor = dark;
                this.chkSpecial0 = Special(0, "Dribbling");
                this.chkSpecial1 = Special(1, "Tactical dribble");
                this.chkSpecial2 = Special(2, "Positioning");
                this.chkSpecial3 = Special(3, "Reaction");
                this.chkSpecial4 = Special(4, "Playmaking");
                this.chkSpecial5 = Special(5, "Passing");
                this.chkSpecial6 = Special(6, "Scoring");
                this.chkSpecial7 = Special(7, "1-1 scoring");
                this.chkSpecial8 = Special(8, "Post player");
                this.chkSpecial9 = Special(9, "Lines");
                this.chkSpecial10 = Special(10, "Middle shooting");
                this.chkSpecial11 = Special(11, "Side");
                this.chkSpecial12 = Special(12, "Centre");
                this.chkSpecial13 = Special(13, "Penalties");
                this.chkSpecial14 = Special(14, "1-touch pass");
                this.chkSpecial15 = Special(15, "Outside");
                this.chkSpecial16 = Special(16, "Marking");
                this.chkSpecial17 = Special(17, "Sliding");
                this.chkSpecial18 = Special(18, "Covering");
                this.chkSpecial19 = Special(19, "D-line control");
                this.chkSpecial20 = Special(20, "Penalty stopper");
                this.chkSpecial21 = Special(21, "1-on-1 stopper");
                this.chkSpecial22 = Special(22, "Long throw");

                this.Controls.Add(this.menuStrip1);
                this.MainMenuStrip = this.menuStrip1;
                this.ClientSize = new System.Drawing.Size(1000, 666);
                this.Name = "frmMain";
                this.Text = "SylaTra";
                this.Load += frmPrincipal_Load;
            }

            private static T Put<T>(Control parent, T control, string name, string text, int x, int y, int width) where T : Control
            {
                control.Name = name;
                control.Text = text;
                control.Location = new System.Drawing.Point(x, y);
                if (width > 0) control.Width = width; else control.AutoSize = true;
                parent.Controls.Add(control);
                return control;
            }

            private static TabPage Page(TabControl parent, string name, string text)
            {
                TabPage page = new TabPage(text) { Name = name };
                parent.TabPages.Add(page);
                return page;
            }

            private static ComboBox Combo(Control parent, string name, int x, int y, int width, params string[] items)
            {
                ComboBox combo = Put(parent, new ComboBox(), name, null, x, y, width);
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.Items.AddRange(items);
                return combo;
            }

            // Each box holds every value of its one-byte record field.
            private static NumericUpDown Number(Control parent, string name, int x, int y)
            {
                NumericUpDown number = Put(parent, new NumericUpDown(), name, null, x, y, 55);
                number.Maximum = 255;
                number.Text = "0";
                return number;
            }

            // Abilities stand in two columns of 14, each box named txtHab + its ability's index.
            private TextBox Ability(int index, Label label, string text)
            {
                int x = 8 + 280 * (index / 14), y = 10 + 28 * (index % 14);
                Put(tabHabilities, label, "lblAbi" + index, text, x, y + 3, 0).ForeColor = System.Drawing.Color.White;
                TextBox box = Put(tabHabilities, new TextBox(), "txtHab" + index, null, x + 170, y, 45);
                box.BackColor = System.Drawing.Color.Black;
                box.ForeColor = System.Drawing.Color.White;
                box.TextChanged += txtHab_TextChanged;
                return box;
            }

            private CheckBox Special(int index, string text)
            {
                CheckBox check = Put(tabSpecial, new CheckBox(), "chkSpecial" + index, text, 8 + 270 * (index / 12), 10 + 26 * (index % 12), 0);
                check.ForeColor = System.Drawing.Color.White;
                check.CheckedChanged += chkSpecial_CheckedChanged;
                return check;
            }


 
    }



}
