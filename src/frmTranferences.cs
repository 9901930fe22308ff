/*
 * Moves one player between teams held in memory. The left combo picks a source team or the free
 * players, the right combo picks a destination, and each selection refills the grid below it. The
 * caller must set teams and players before the form loads, because Load reads them. The >> button
 * puts the left grid's current player into the destination's first empty slot with its shirt
 * number, then updates both ClsTeam objects and the player's team index and reloads both grids.
 */
using System;
using System.Windows.Forms;
using SylaTra.classes.general;
using SylaTra.classes.optionfile;

namespace SylaTra
{
    /// <summary>
    /// Moves a player from the team, or the free players, picked on the left into the first empty
    /// slot of the team picked on the right. The change stays in memory until the option file is
    /// saved.
    /// </summary>
    class frmTranferences : Form
    {
        /// <summary>
        /// Edits go straight into the objects in these arrays, which is how a transfer reaches the
        /// option file when it is later saved.
        /// </summary>
        public ClsTeam[] teams;
        public ClsPlayerStats[] players;

        private ComboBox cmbFrom = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(8, 8), Width = 300 };
        private ComboBox cmbTo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(400, 8), Width = 300 };
        private DataGridView gridFrom = Grid(8);
        private DataGridView gridTo = Grid(400);

        public frmTranferences()
        {
            Button transfer = new Button { Text = ">>", Location = new System.Drawing.Point(322, 200), Width = 64 };
            transfer.Click += transfer_Click;
            cmbFrom.SelectedIndexChanged += (s, e) => loadGrid(cmbFrom, gridFrom);
            cmbTo.SelectedIndexChanged += (s, e) => loadGrid(cmbTo, gridTo);
            Controls.AddRange(new Control[] { cmbFrom, cmbTo, gridFrom, gridTo, transfer });
            Text = "Transferences";
            ClientSize = new System.Drawing.Size(708, 480);
            Load += (s, e) =>
            {
                // teams[0] is null until an option file is open, and then both combos stay empty.
                if (teams[0] == null) return;
                // Each combo is bound to the result of its own getTeams call. Two combos bound to
                // one table under one BindingContext would share a position and change together.
                cmbFrom.DataSource = General.getTeams(teams).Tables[0];
                cmbFrom.DisplayMember = "TeamName";
                cmbTo.DataSource = General.getTeams(teams).Tables[0];
                cmbTo.DisplayMember = "TeamName";
            };
        }

        private static DataGridView Grid(int x)
        {
            return new DataGridView
            {
                Location = new System.Drawing.Point(x, 36), Size = new System.Drawing.Size(300, 436), ReadOnly = true,
                AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
            };
        }

        private void loadGrid(ComboBox combo, DataGridView grid)
        {
            // The entry at index TOTAL_TEAMS comes after the teams and stands for the free
            // players. With no selection (-1), the grid keeps its current source.
            if (combo.SelectedIndex == General.TOTAL_TEAMS)
                grid.DataSource = General.getFreeClubPlayers(players).Tables[0];
            else if (combo.SelectedIndex >= 0)
                grid.DataSource = General.getTeamMembers(teams[combo.SelectedIndex], players).Tables[0];
            grid.Columns["COUNTRY"].Visible = grid.Columns["Position"].Visible = false;
            General.FormattingDataGridTeam(grid);
        }

        private void transfer_Click(object sender, EventArgs e)
        {
            int from = cmbFrom.SelectedIndex, to = cmbTo.SelectedIndex;
            // Nothing happens when no left row is current, when no destination is picked, or when
            // the destination is the free players.
            if (gridFrom.CurrentRow == null || to < 0 || to == General.TOTAL_TEAMS) return;
            ClsPlayerStats player = players[General.getIndexXPlayerID(gridFrom.CurrentRow.Cells["PlayerID"].Value.ToString(), players)];
            // A member id of 0 marks an empty slot, so this finds the first free one. A team with
            // every slot filled gets a message instead.
            int slot = Array.IndexOf(teams[to].Members, 0);
            if (slot < 0)
            {
                MessageBox.Show(teams[to].Name + " has no empty slot", "TRANSFERENCES");
                return;
            }
            // The player keeps its shirt number; a free player brings the one it holds.
            int number = player.ClubNumber;
            if (from < General.TOTAL_TEAMS)
            {
                // A player leaving a team takes the number stored beside its id there.
                // excludeFromTeam then moves the later members and their numbers up one slot to
                // close the gap.
                number = teams[from].Numbers[Array.IndexOf(teams[from].Members, player.PlayerID)];
                teams[from].excludeFromTeam(player.PlayerID);
                teams[from].update();
            }
            teams[to].Members[slot] = player.PlayerID;
            teams[to].changeNumberxPlayerID(player.PlayerID, number);
            teams[to].update();
            // As openOptionFile sets them.
            if (to <= General.TOTAL_NATIONALTEAMS)
            {
                player.NationalTeamIndex = to;
                player.NationalTeamNumber = number;
            }
            else
            {
                player.ClubIndex = to;
                player.ClubNumber = number;
            }
            // Both grids are rebuilt from the changed objects, so the moved row leaves one grid
            // and appears in the other.
            loadGrid(cmbFrom, gridFrom);
            loadGrid(cmbTo, gridTo);
        }
    }
}
