/*
 * Loads a binary option file into in-memory player and team records, lists one team's members in a
 * grid, and lets the user edit, import, export, remove or swap those players. openOptionFile must
 * run first: it builds the players and teams arrays from the file bytes and links each player to
 * the teams that list it. Every other handler works on those arrays and on SelectedEditPlayer,
 * which the grid's cell events set. Edits change only the records in memory until SaveInOptionFile
 * rereads the file, writes every record back into its bytes, refreshes the checksum field and
 * writes the file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SylaTra.classes.general;
using SylaTra.classes.optionfile;

namespace SylaTra
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// players is ordered by position in the file, not by PlayerID, so a PlayerID is turned
        /// into an index through General.getIndexXPlayerID or a linear scan. Both arrays hold nulls
        /// until openOptionFile has run.
        /// </summary>
        private ClsPlayerStats[] players = new ClsPlayerStats[General.TOTAL_PLAYERS];
        private ClsTeam[] teams = new ClsTeam[General.TOTAL_TEAMS];

        /// <summary>
        /// Filled in frmPrincipal_Load from controls named txtHab0 to txtHab27 and chkSpecial0 to
        /// chkSpecial22, so index i lines up with player.abilities[i] and
        /// player.specialabilities[i].
        /// </summary>
        private TextBox[] txtHabilities = new TextBox[28];
        private CheckBox[] chkSpecial = new CheckBox[23];

        #endregion
        public frmMain()
        {
            InitializeComponent();
        }
        #region functions
        /// <summary>
        /// Reads the whole file once, and each player and team record is built from that same
        /// buffer by its index.
        /// </summary>
        private void openOptionFile()
        {
            int i;

            byte[] buffer = System.IO.File.ReadAllBytes(PathOptionFile);

            for (i = 0; i < General.TOTAL_PLAYERS; i++)
            {
                players[i] = new ClsPlayerStats(buffer, i);
            }

            for (i = 0; i < General.TOTAL_TEAMS; i++)
            {
                teams[i] = new ClsTeam(buffer, i);

                // Each team has 32 member slots. Each slot's PlayerID is searched linearly among
                // all players, and only the first match is linked. An ID with no matching player
                // links nothing. The cost grows as teams times 32 times players.
                for (int j = 0; j < 32; j++)
                {
                    int playerid = teams[i].Members[j];

                    for (int x = 0; x < General.TOTAL_PLAYERS; x++)
                    {
                        if (players[x].PlayerID == playerid)
                        {
                            // Indices up to and including TOTAL_NATIONALTEAMS count as national
                            // teams, and higher ones as clubs. A player listed by two clubs keeps
                            // the club that is processed last.
                            if (i <= General.TOTAL_NATIONALTEAMS)
                            {
                                players[x].NationalTeamIndex = i;
                                players[x].NationalTeamNumber = teams[i].Numbers[j];
                            }
                            else
                            {
                                players[x].ClubIndex = i;
                                players[x].ClubNumber = teams[i].Numbers[j];
                            }
                            break;
                        }
                    }
                }
            }
            // The combo's Index column holds team positions. loaddGridPlayers compares
            // SelectedIndex with TOTAL_TEAMS, so an entry at position TOTAL_TEAMS is shown as the
            // free-player list.
            cmbTeams.DataSource = General.getTeams(teams).Tables[0];
            cmbTeams.ValueMember = "Index";
            cmbTeams.DisplayMember = "TeamName";
        }

        private void cmbTeams_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A player set for a swap is not in the new team.
            changeToolStripMenuItem.Enabled = false;
            loaddGridPlayers(true);
        }

        /// <summary>
        /// When NewTeam is false, the row that is selected now is remembered and clamped after the
        /// rebind. For example, if row 5 was selected and the team now has 4 players, Ind becomes
        /// Math.Min(5, 3) = 3.
        /// </summary>
        private void loaddGridPlayers(bool NewTeam)
        {
            int Ind = 0;

            if (!NewTeam)
            {
                if (dgridPlayers.Rows.Count > 0)
                {
                    Ind = dgridPlayers.SelectedCells[0].RowIndex;
                }
            }
            else Ind = 0;
            // Any SelectedIndex other than TOTAL_TEAMS is used directly as an index into teams.
            if (cmbTeams.SelectedIndex == General.TOTAL_TEAMS)
                dgridPlayers.DataSource = General.getFreeClubPlayers(players).Tables[0];
            else
                dgridPlayers.DataSource = General.getTeamMembers(teams[cmbTeams.SelectedIndex], players).Tables[0];

            // Column 3 holds the shirt number. Ind keeps the previously selected row when the same
            // team is reloaded, or the last row when that one is gone. On a new team it falls back
            // to row 0. An empty list gets no current cell and leaves no player selected.
            Ind = Math.Min(Ind, dgridPlayers.Rows.Count - 1);
            if (Ind >= 0) dgridPlayers.CurrentCell = dgridPlayers.Rows[Ind].Cells[3];
            else SelectedEditPlayer = null;

            // Formatting runs again after every rebind, and the total count comes from the rows of
            // the new source.
            General.FormattingDataGridTeam(dgridPlayers);
            lblResult.Text = "TOTAL: " + dgridPlayers.Rows.Count + " players";
        }
        /// <summary>
        /// Copies a record into the editor controls. btnSavePlayer_Click copies them back the other
        /// way.
        /// </summary>
        private void loadPlayer(ClsPlayerStats player)
        {
            txtBSName.Text = player.Nombre;
            txtBSBackName.Text = player.Camiseta;
            txtBSSpacing.Value = player.Spacing;
            txtBSAge.Value = player.Age;
            txtBSWeight.Value = player.Weight;
            txtBSHeight.Value = player.Height;
            // The stored nationality is used as a list position, and saving reads SelectedIndex
            // back. So the row order of the NATIONALITY table has to match the stored values.
            cmbBSNationality.SelectedIndex = player.Nacionality;
            cmbBSStrongerFoot.Text = player.StrongerFoot;
            cmbBSInjury.Text = player.Injury;
            cmbBSFavoriteSide.Text = player.FavoriteSide;
            cmbBSRegistredPosition.Text = player.PositionRegistred;
            txtMoDk.Value = player.Motion_DropKick;
            txtMoFK.Value = player.Motion_FreeKick;
            txtMoPk.Value = player.Motion_PenaltyKick;
            txtMoGoal1.Value = player.Motion_Goal1;
            txtMoGoal2.Value = player.Motion_Goal2;
            txtMoDribble.Value = player.Motion_Dribbling;

            // The bounds 28 and 23 are the sizes of txtHabilities and chkSpecial.
            for (int i = 0; i < 28; i++)
            {
                txtHabilities[i].Text = player.abilities[i].ToString();
            }

            for (int i = 0; i < 23; i++)
            {
                chkSpecial[i].Checked = player.specialabilities[i];
            }

            // Positions 3, 4, 7 and 9 each have a left and a right box. Both are cleared first, so
            // a tick from the previous player cannot remain. FavoriteSide then chooses which box
            // shows the flag: Left shows only L, Right shows only R, and any other text, such as
            // Both, shows it on both. getPositionValue ORs the two boxes back into one flag.
            for (int i = 0; i < 12; i++)
            {
                if (i == 3 || i == 4 || i == 7 || i == 9)
                {
                    CheckBox chk;
                    chk = (CheckBox)grpPosition.Controls["chkPos" + i + "L"];
                    chk.Checked = false;
                    chk = (CheckBox)grpPosition.Controls["chkPos" + i + "R"];
                    chk.Checked = false;

                    if (player.FavoriteSide == "Left")
                    {
                        chk = (CheckBox)grpPosition.Controls["chkPos" + i + "L"];
                        chk.Checked = player.positions[i];
                    }
                    else if (player.FavoriteSide == "Right")
                    {
                        chk = (CheckBox)grpPosition.Controls["chkPos" + i + "R"];
                        chk.Checked = player.positions[i];
                    }
                    else
                    {
                        chk = (CheckBox)grpPosition.Controls["chkPos" + i + "L"];
                        chk.Checked = player.positions[i];
                        chk = (CheckBox)grpPosition.Controls["chkPos" + i + "R"];
                        chk.Checked = player.positions[i];
                    }
                }
                else
                {
                    CheckBox chk;
                    chk = (CheckBox)grpPosition.Controls["chkPos" + i];
                    chk.Checked = player.positions[i];
                }
            }
            //Jugardor actual 
            cmbPOSNumber.Text = dgridPlayers.CurrentRow.Cells[3].Value.ToString();
        }
        /// <summary>
        /// The grid's PlayerID cell is read as a string and mapped to the array index of the
        /// record. That record becomes the one that save, export, import, delete and swap act on.
        /// </summary>
        private void dgridPlayers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgridPlayers.Rows[e.RowIndex];
            String PlayerID = (String)row.Cells["PlayerID"].Value;
            ClsPlayerStats player = players[General.getIndexXPlayerID(PlayerID, players)];

            SelectedEditPlayer = player;
            loadPlayer(player);
        }
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // Looks up controls by name inside their tab pages. Each name from txtHab0 to txtHab27
            // and chkSpecial0 to chkSpecial22 must exist there.
            for (int i = 0; i < 28; i++)
            {
                txtHabilities[i] = (TextBox)tabHabilities.Controls["txtHab" + i];
            }

            for (int i = 0; i < 23; i++)
            {
                chkSpecial[i] = (CheckBox)tabSpecial.Controls["chkSpecial" + i];
            }

            // The nationality list is loaded from the database once, at form load, and the
            // connection is closed right after.
            Db DB = new Db();
            DB.conect();
            this.cmbBSNationality.DataSource = DB.select("select * from NATIONALITY").Tables[0];
            this.cmbBSNationality.ValueMember = "NationalityID";
            this.cmbBSNationality.DisplayMember = "Country";
            DB.disconect();
            // These tab pages are taken out of view at startup.
            tabCntPrincipal.TabPages.Remove(TabTeams);

            tabPlayerData.TabPages.Remove(tabAppearance);
            tabPlayerData.TabPages.Remove(tabExportImport);
        }
        private void txtHab_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            int value;
            try
            {
                if (t.Text != "")
                {
                    value = Convert.ToInt32(t.Text);
                    // Text colour follows the value: below 80 is white, 80 to 89 is orange, and 90
                    // or more is red. For example, 85 shows orange and 90 shows red.
                    if (value < 80) t.ForeColor = Color.White;
                    else if (value >= 80 && value < 90) t.ForeColor = Color.Orange;
                    else t.ForeColor = Color.Red;
                }
            }
            catch (Exception)
            {
                // Non-numeric text is replaced by "0". That fires this handler again, which shows
                // it in white. Empty text is left as is, so a save with an empty box fails at its
                // conversion in btnSavePlayer_Click.
                t.Text = "0";
            }
        }
        private void chkSpecial_CheckedChanged(object sender, EventArgs e)
        {
            // A ticked special ability shows in yellow and an unticked one in white.
            CheckBox c = (CheckBox)sender;
            if (c.Checked)
                c.ForeColor = Color.Yellow;
            else c.ForeColor = Color.White;
        }
        /// <summary>
        /// Copies every editor control back into SelectedEditPlayer and the shirt number into the
        /// selected team. It then writes the whole option file and reloads the grid while keeping
        /// the selected row.
        /// </summary>
        private void btnSavePlayer_Click(object sender, EventArgs e)
        {
            try
            {
                SelectedEditPlayer.Nombre = txtBSName.Text;
                SelectedEditPlayer.Camiseta = txtBSBackName.Text;
                SelectedEditPlayer.Age = Convert.ToInt32(txtBSAge.Value);
                SelectedEditPlayer.Weight = Convert.ToInt32(txtBSWeight.Value);
                SelectedEditPlayer.Height = Convert.ToInt32(txtBSHeight.Value);
                // The list position is stored as the nationality, the reverse of loadPlayer.
                SelectedEditPlayer.Nacionality = cmbBSNationality.SelectedIndex;
                SelectedEditPlayer.StrongerFoot = cmbBSStrongerFoot.Text;
                SelectedEditPlayer.Injury = cmbBSInjury.Text;
                SelectedEditPlayer.FavoriteSide = cmbBSFavoriteSide.Text;
                SelectedEditPlayer.Motion_DropKick = Convert.ToInt32(txtMoDk.Value);
                SelectedEditPlayer.Motion_FreeKick = Convert.ToInt32(txtMoFK.Value);
                SelectedEditPlayer.Motion_PenaltyKick = Convert.ToInt32(txtMoPk.Value);
                SelectedEditPlayer.Motion_Goal1 = Convert.ToInt32(txtMoGoal1.Value);
                SelectedEditPlayer.Motion_Goal2 = Convert.ToInt32(txtMoGoal2.Value);
                SelectedEditPlayer.Motion_Dribbling = Convert.ToInt32(txtMoDribble.Value);

                for (int i = 0; i < 28; i++)
                    SelectedEditPlayer.abilities[i] = Convert.ToInt32(txtHabilities[i].Text);

                for (int i = 0; i < 23; i++)
                    SelectedEditPlayer.specialabilities[i] = chkSpecial[i].Checked;

                // Each of the 12 position flags comes from getPositionValue, which joins the left
                // and right boxes where a position has both.
                for (int i = 0; i < 12; i++)
                    SelectedEditPlayer.positions[i] = getPositionValue(i);

                // A non-numeric number in the number box throws here and aborts the whole save.
                // A free player has no team, so no number is kept.
                if (cmbTeams.SelectedIndex != General.TOTAL_TEAMS)
                    teams[cmbTeams.SelectedIndex].changeNumberxPlayerID(SelectedEditPlayer.PlayerID, Convert.ToInt32(cmbPOSNumber.Text));

                // update() runs on the player and on the team before SaveInOptionFile copies the
                // records into the file bytes.
                SelectedEditPlayer.update();
                if (cmbTeams.SelectedIndex != General.TOTAL_TEAMS)
                    teams[cmbTeams.SelectedIndex].update();

                SaveInOptionFile();
                loaddGridPlayers(false);
                dgridPlayers.Focus();
            }
            catch (Exception)
            {
                // Any exception above lands here, including a failed number conversion or no
                // player being selected. Fields assigned before the failure stay changed in
                // memory.
                MessageBox.Show(txtBSName.Text + " was NOT saved", "ERROR");
            }
        }
        /// <summary>
        /// Positions 3, 4, 7 and 9 are set when either side's box is ticked. Any position outside 0
        /// to 11 gives false.
        /// </summary>
        private bool getPositionValue(int Pos)
        {
            switch (Pos)
            {
                case 0: return chkPos0.Checked;
                case 1: return chkPos1.Checked;
                case 2: return chkPos2.Checked;
                case 3: return (chkPos3R.Checked) || (chkPos3L.Checked);
                case 4: return (chkPos4R.Checked) || (chkPos4L.Checked);
                case 5: return chkPos5.Checked;
                case 6: return chkPos6.Checked;
                case 7: return (chkPos7R.Checked) || (chkPos7L.Checked);
                case 8: return chkPos8.Checked;
                case 9: return (chkPos9R.Checked) || (chkPos9L.Checked);
                case 10: return chkPos10.Checked;
                case 11: return chkPos11.Checked;
                default: return false;
            }
        }

        private void saveOptionFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveInOptionFile();
        }

        /// <summary>
        /// The file is read again from disk, so bytes that no record writes keep their values on
        /// disk. Then each player and team writes its own part by index.
        /// </summary>
        private void SaveInOptionFile()
        {
            try
            {
                byte[] buffer = System.IO.File.ReadAllBytes(PathOptionFile);
                int i;
                for (i = 0; i < General.TOTAL_PLAYERS; i++)
                {
                    players[i].SaveInBuffer(buffer, i);
                }
                for (i = 0; i < General.TOTAL_TEAMS; i++)
                {
                    teams[i].SaveAllBuffers(buffer, i);
                }
                // The file is written whatever the checksum's result, and before either message,
                // so a failed write shows its own error instead.
                bool checksum = ApplyCRC32ChekSum(buffer);
                System.IO.File.WriteAllBytes(PathOptionFile, buffer);

                if (!checksum)
                    MessageBox.Show("ERROR Saving Option File CRC32 Calculate");
                else
                    MessageBox.Show("Option File was Saved correctly");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The checksum covers everything from byte 256 to the end. In the copy, bytes 8 to 11,
        /// which are buffer bytes 264 to 267, are zeroed because they hold the checksum itself. For
        /// a file of 1223404 bytes, covered is 1223148 bytes long. The four result bytes are
        /// written back to 264 to 267 in the array's own order.
        /// </summary>
        bool ApplyCRC32ChekSum(byte[] buffer)
        {
            byte[] covered = new byte[buffer.Length - 256];
            //copiamos el buffer entero desde 256 
            System.Buffer.BlockCopy(buffer, 256, covered, 0, covered.Length);
            //eliminamos los checkchar 4 bytes del buffer 
            covered[8] = 0x00;
            covered[9] = 0x00;
            covered[10] = 0x00;
            covered[11] = 0x00;
            // CRC32.Init() is called before every computation.
            CRC32.Init();
            byte[] result = CRC32.Crc32(covered);

            buffer[264] = result[0];
            buffer[265] = result[1];
            buffer[266] = result[2];
            buffer[267] = result[3];

            return true;
        }

        private void dgridPlayers_CausesValidationChanged(object sender, EventArgs e)
        {
        }
        private void btnExportToFile_Click(object sender, EventArgs e)
        {
        }
        private void dgridPlayers_MouseClick(object sender, MouseEventArgs e)
        {
            // The context menu opens only on a right click and only while a player is loaded.
            if (SelectedEditPlayer != null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.contextMenuGridPlayer.Show(this.dgridPlayers, e.Location);
                }
            }

        }
        /// <summary>
        /// Writes the record's binary bytes as they are now. The file dialog offers the player's
        /// name as the default file name.
        /// </summary>
        private void exportToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            saveFileDialog1.FileName = SelectedEditPlayer.Nombre;
            saveFileDialog1.Filter = "ElnoRia Player File|*.Player";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                if (saveFileDialog1.FileName != "")
                {
                    try
                    {

                        System.IO.File.WriteAllBytes(saveFileDialog1.FileName, SelectedEditPlayer.binary);
                        MessageBox.Show(saveFileDialog1.FileName + "has been saved correctly", "SAVED");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + saveFileDialog1.FileName + "has NOT been saved", "ERROR");
                    }
                }
        }

        /// <summary>
        /// Overwrites the selected record with the bytes of a player file. Team membership and
        /// shirt number stay as they were, and the option file changes only on the next save.
        /// </summary>
        private void importPlayerFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "ElnoRia Player File|*.Player";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                if (openFileDialog1.FileName != "")
                {
                    try
                    {
                        byte[] ImportBuffer = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
                        SelectedEditPlayer.ImportFromBuffer(ImportBuffer);
                        loaddGridPlayers(false);

                        MessageBox.Show(openFileDialog1.FileName + "has been imported correctly", "IMPORT");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + openFileDialog1.FileName + "has NOT been imported", "ERROR");
                    }
                }

        }

        /// <summary>
        /// Fills the selected player from one comma-separated string. Field 0 gives both names, 1
        /// to 12 positions, 14 height, 15 foot, 16 side, and 17 and 18 abilities 27 and 28. Fields
        /// 19 to 44 give abilities 0 to 25, 46 ability 26, 47 to 69 special abilities, 70 injury,
        /// 71 to 74 motions, 75 age, 76 weight and 77 nationality.
        /// </summary>
        private void fromPES6EditorStringToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string PESEditorString = Inputbox.Show("PES EDITOR 2008", "Enter the Pes Editor 2008 string (OLD OPTION FILE READER) :",
                                FormStartPosition.CenterScreen);


            // Cancel gives "", and then nothing changes.
            if (PESEditorString == "") return;

            char[] delimiterChars = { ',' };
            // The string is comma-separated, and the fields used below go up to index 81. A
            // shorter string, or a field that is not a number, is not imported.
            string[] words = PESEditorString.Split(delimiterChars);



            // A copy of the record's bytes is kept so the catch block can put the player back.
            byte[] before = (byte[])SelectedEditPlayer.binary.Clone();
            try
            {
                SelectedEditPlayer.Nombre = words[0];
                SelectedEditPlayer.Camiseta = words[0];
                SelectedEditPlayer.Age = Convert.ToInt32(words[75]);
                SelectedEditPlayer.Weight = Convert.ToInt32(words[76]);
                SelectedEditPlayer.Height = Convert.ToInt32(words[14]);

                SelectedEditPlayer.Injury = words[70];
                SelectedEditPlayer.Nacionality = General.getNationalityID(words[77]);
                // Only "L" gives Left. Any other text in field 15 gives Right.
                if (words[15] == "L") SelectedEditPlayer.StrongerFoot = "Left"; else SelectedEditPlayer.StrongerFoot = "Right";

                // In field 16, "B" gives Both, "R" gives Right, and anything else gives Left.
                if (words[16] == "B") SelectedEditPlayer.FavoriteSide = "Both";
                else if (words[16] == "R") SelectedEditPlayer.FavoriteSide = "Right";
                else SelectedEditPlayer.FavoriteSide = "Left";

                for (int i = 0; i < 12; i++)
                {
                    // A position is set only when its field is exactly "1". For example, field 3 =
                    // "1" sets positions[2].
                    SelectedEditPlayer.positions[i] = words[i + 1] == "1";
                }

                for (int i = 0; i < 26; i++)
                {
                    SelectedEditPlayer.abilities[i] = Convert.ToInt32(words[i + 19]);
                }
                SelectedEditPlayer.abilities[26] = Convert.ToInt32(words[46]);
                SelectedEditPlayer.abilities[27] = Convert.ToInt32(words[17]);
                SelectedEditPlayer.abilities[28] = Convert.ToInt32(words[18]);


                for (int i = 0; i < 23; i++)
                {
                    // A special-ability field must be numeric, and only the value 1 sets the flag.
                    // Text such as "Y" throws and rolls back the whole import.
                    SelectedEditPlayer.specialabilities[i] = Convert.ToInt32(words[i + 47]) == 1;

                }
                SelectedEditPlayer.Motion_Dribbling = Convert.ToInt32(words[71]);
                SelectedEditPlayer.Motion_FreeKick = Convert.ToInt32(words[72]);
                SelectedEditPlayer.Motion_PenaltyKick = Convert.ToInt32(words[73]);
                SelectedEditPlayer.Motion_DropKick = Convert.ToInt32(words[74]);

                // The club number is field 81 and the national number is field 78. Which one is used
                // depends on whether the selected team is a club. A free player has no team.
                // These update() calls do not touch the file on disk. The change is only written on
                // the next save.
                if (cmbTeams.SelectedIndex != General.TOTAL_TEAMS)
                {
                    // Club numbering applies above TOTAL_NATIONALTEAMS, the same split
                    // openOptionFile uses.
                    if (cmbTeams.SelectedIndex > General.TOTAL_NATIONALTEAMS)
                        teams[cmbTeams.SelectedIndex].changeNumberxPlayerID(SelectedEditPlayer.PlayerID, Convert.ToInt32(words[81]));
                    else
                        teams[cmbTeams.SelectedIndex].changeNumberxPlayerID(SelectedEditPlayer.PlayerID, Convert.ToInt32(words[78]));
                    teams[cmbTeams.SelectedIndex].update();
                }
                SelectedEditPlayer.update();
                loaddGridPlayers(false);
                // The grid is reloaded before loadPlayer, so the number box reads the updated row.
                loadPlayer(SelectedEditPlayer);
            }
            catch (Exception ex)
            {
                // The player gets back the record it had before the string.
                SelectedEditPlayer.ImportFromBuffer(before);
                MessageBox.Show(ex.Message + "\nThe string has NOT been imported", "ERROR");
            }
        }

        private void inGameOFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a fixed path under the user's Personal folder and opens that file without a
            // dialog.
            PathOptionFile = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\KONAMI\\Pro Evolution Soccer 2008\\save\\PES2008_EDIT01.bin";
            openOptionFile();
        }

        private void browseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "PES2008_EDIT01.bin";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileInfo Fi = new FileInfo(openFileDialog1.FileName);
                // Only a file of exactly 1223404 bytes is opened. A file of any other size is
                // ignored without a message.
                if (Fi.Length == 1223404)
                {
                    PathOptionFile = openFileDialog1.FileName;
                    openOptionFile();
                }
            }

        }

        private void cmbBSNationality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag image name is the list position plus one, so position 0 loads "BIGNAT_1".
            // ResourceManager.GetObject returns null for a name it lacks, which leaves the box
            // with no image.
            picNationality.Image = (Bitmap)SylaTra.Properties.Resources.ResourceManager.GetObject("BIGNAT_" + (this.cmbBSNationality.SelectedIndex + 1));

        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The player is removed only from the selected team, in memory until the next save.
            // The free players are in no team.
            if (cmbTeams.SelectedIndex == General.TOTAL_TEAMS) return;
            // Removes the player from the selected team. Reloading with false keeps the selected
            // row, clamped to the shorter list.
            teams[cmbTeams.SelectedIndex].excludeFromTeam(SelectedEditPlayer.PlayerID);
            teams[cmbTeams.SelectedIndex].update();
            loaddGridPlayers(false);
        }

        private void setPlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Remembers the first player of a swap, highlights only its row, and enables the
            // Change item that completes the swap.
            ChangePlayer = SelectedEditPlayer;

            for (int i = 0; i < dgridPlayers.Rows.Count; i++)
                dgridPlayers.Rows[i].Selected = false;

            dgridPlayers.CurrentRow.Selected = true;
            changeToolStripMenuItem.Enabled = true;

        }

        private void changeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The swap happens inside the selected team. Reloading with NewTeam true moves the
            // selection back to row 0. The free players are in no team.
            if (cmbTeams.SelectedIndex == General.TOTAL_TEAMS) return;
            // Swaps the places of the remembered player and the player selected now, inside the
            // selected team.
            teams[cmbTeams.SelectedIndex].changePlayersLocations(ChangePlayer.PlayerID, SelectedEditPlayer.PlayerID);
            for (int i = 0; i < dgridPlayers.Rows.Count; i++)
                dgridPlayers.Rows[i].Selected = false;

            changeToolStripMenuItem.Enabled = false;
            loaddGridPlayers(true);
        }

        private void creditsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About form is shown as a modal dialog.
            frmAbout frmabout = new frmAbout();
            frmabout.Visible = false;
            frmabout.ShowDialog();
        }

        private void tranferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTranferences frmtranferences = new frmTranferences();
            // The arrays themselves are handed over, so changes made in the transfers dialog act
            // on the same records this form saves.
            frmtranferences.teams = teams;
            frmtranferences.players = players;

            frmtranferences.Visible = false;
            frmtranferences.ShowDialog();
        }

        private void dgridPlayers_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a cell, by keyboard or when loaddGridPlayers sets CurrentCell, loads the
            // player the same way a click does.
            dgridPlayers_CellContentClick(sender, e);
        }

        /// <summary>
        /// Writes one semicolon-separated line per player: face offset, hair offset, name, club
        /// name and national team name. A team index of 0 counts as no team, so the club field
        /// stays empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The writer is closed even when the loop throws.
            using (StreamWriter csv = new StreamWriter("c:/caras.csv"))
            {
                for (int i = 0; i < General.TOTAL_PLAYERS; i++)
                {
                    string st = players[i].FaceOffset + ";";
                    st = st + players[i].HairOffset + ";";
                    st = st + players[i].Nombre + ";";
                    if (players[i].ClubIndex > 0) st = st + teams[players[i].ClubIndex].Name + ";"; else st = st + ";";
                    if (players[i].NationalTeamIndex > 0) st = st + teams[players[i].NationalTeamIndex].Name + ";";

                    csv.WriteLine(st);
                }
            }
        }

        /// <summary>
        /// Writes a team file with one line per grid row in the form number;PlayerID.Player, and
        /// writes each player's bytes to that file name in the same folder. For example, a row with
        /// number 10 and PlayerID 1234 gives the line "10;1234.Player" and the file 1234.Player.
        /// </summary>
        private void allPlayersToFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            /* Export to a team file */
            saveFileDialog1.FileName = cmbTeams.Text;
            saveFileDialog1.Filter = "ElnoRia Team File|*.Team";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                if (saveFileDialog1.FileName != "")
                {
                    try
                    {
                        string path = Path.GetDirectoryName(saveFileDialog1.FileName);
                        // The writer is closed even when a player file fails.
                        using (StreamWriter txt = new StreamWriter(saveFileDialog1.FileName))
                        {
                            // For all players (VISIBLE)
                            for (int i = 0; i < dgridPlayers.Rows.Count; i++)
                            {
                                // Column 0 holds the PlayerID, and column 3 holds the shirt
                                // number.
                                ClsPlayerStats player = players[General.getIndexXPlayerID(dgridPlayers.Rows[i].Cells[0].Value.ToString(), players)];
                                string shortname = player.PlayerID + ".Player";
                                string filename = path + "/" + shortname;
                                string number = dgridPlayers.Rows[i].Cells[3].Value.ToString();
                                txt.WriteLine(number + ";" + shortname);
                                System.IO.File.WriteAllBytes(filename, player.binary);
                            }
                        }
                        MessageBox.Show(cmbTeams.Text + " has been saved correctly", "SAVED");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + saveFileDialog1.FileName + "has NOT been saved", "ERROR");
                    }
                }
        }

        /// <summary>
        /// Line j of the team file overwrites the player in grid row j. The match is by row order,
        /// not by the ID in the file name. Lines beyond the number of rows are ignored, and rows
        /// without a line keep their data.
        /// </summary>
        private void fromTeamFileAndAllPlayerFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "ElnoRia Player File|*.Team";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                if (openFileDialog1.FileName != "")
                {
                    try
                    {
                        string path = Path.GetDirectoryName(openFileDialog1.FileName);
                        int j = 0;
                        // The reader is closed even when a line or a player file fails.
                        using (StreamReader txt = new StreamReader(openFileDialog1.FileName))
                        {
                            char[] delimiterChars = { ';' };
                            string[] words;
                            while (!txt.EndOfStream)
                            {
                                // j counts the rows already filled, so the loop stops once every
                                // row has been used.
                                if (j > dgridPlayers.Rows.Count - 1) break;
                                ClsPlayerStats player = players[General.getIndexXPlayerID(dgridPlayers.Rows[j++].Cells[0].Value.ToString(), players)];

                                words = txt.ReadLine().Split(delimiterChars);

                                byte[] ImportBuffer = System.IO.File.ReadAllBytes(path + "/" + words[1]);
                                player.ImportFromBuffer(ImportBuffer);
                                // Field 0 of each line becomes the shirt number of the overwritten
                                // player in the selected team. Free players have no number.
                                if (cmbTeams.SelectedIndex != General.TOTAL_TEAMS)
                                    teams[cmbTeams.SelectedIndex].changeNumberxPlayerID(player.PlayerID, Convert.ToInt32(words[0]));
                            }
                        }
                        // Only the grid is reloaded. The option file on disk changes on the next
                        // save.
                        loaddGridPlayers(false);
                        MessageBox.Show(cmbTeams.Text + " total players =" + j + " have been imported correctly ", "IMPORT");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + openFileDialog1.FileName + "has NOT been imported", "ERROR");
                    }
                }
        }
        #endregion
    }
}
