using System;
using System.Data;
using System.Windows.Forms;
using SylaTra.classes.lists2008;
using SylaTra.classes.optionfile;

namespace SylaTra.classes.general
{
    /// <summary>
    /// The option file's sizes and the tables that the team combos and player grids show.
    /// </summary>
    class General
    {
        public const int TOTAL_PLAYERS = 5000;
        public const int TOTAL_TEAMS = 200;
        // Teams 0 to TOTAL_NATIONALTEAMS are national teams, the rest are clubs.
        public const int TOTAL_NATIONALTEAMS = 56;

        /// <summary>
        /// Every team by its index, then the free players under the index TOTAL_TEAMS.
        /// </summary>
        public static DataSet getTeams(ClsTeam[] teams)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add();
            table.Columns.Add("Index", typeof(int));
            table.Columns.Add("TeamName");
            for (int i = 0; i < TOTAL_TEAMS; i++)
                table.Rows.Add(i, teams[i].Name);
            table.Rows.Add(TOTAL_TEAMS, "FREE PLAYERS");
            return ds;
        }

        public static DataSet getTeamMembers(ClsTeam team, ClsPlayerStats[] players)
        {
            DataSet ds = newPlayersTable();
            for (int j = 0; j < 32; j++)
                if (team.Members[j] != 0)
                    addPlayer(ds.Tables[0], players[getIndexXPlayerID(team.Members[j].ToString(), players)], team.Numbers[j]);
            return ds;
        }

        /// <summary>
        /// The players in no club; they have no shirt number.
        /// </summary>
        public static DataSet getFreeClubPlayers(ClsPlayerStats[] players)
        {
            DataSet ds = newPlayersTable();
            foreach (ClsPlayerStats player in players)
                if (player.ClubIndex == 0)
                    addPlayer(ds.Tables[0], player, DBNull.Value);
            return ds;
        }

        // The columns that the player grids bind by DataPropertyName.
        private static DataSet newPlayersTable()
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add();
            table.Columns.Add("PlayerID");
            table.Columns.Add("COUNTRY", typeof(System.Drawing.Image));
            table.Columns.Add("Position", typeof(System.Drawing.Image));
            table.Columns.Add("NUMBER", typeof(int));
            table.Columns.Add("Name");
            return ds;
        }

        private static void addPlayer(DataTable table, ClsPlayerStats player, object number)
        {
            table.Rows.Add(player.PlayerID.ToString(),
                Properties.Resources.ResourceManager.GetObject("NAT_" + (player.Nacionality + 1)),
                Properties.Resources.ResourceManager.GetObject("POS_" + (Array.IndexOf(Lists.Positions, player.PositionRegistred) + 1)),
                number, player.Nombre);
        }

        public static void FormattingDataGridTeam(DataGridView grid)
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Returns the index in players of the player with that ID, or -1 when absent.
        /// </summary>
        public static int getIndexXPlayerID(string PlayerID, ClsPlayerStats[] players)
        {
            int id = Convert.ToInt32(PlayerID);
            for (int i = 0; i < players.Length; i++)
                if (players[i].PlayerID == id)
                    return i;
            return -1;
        }

        /// <summary>
        /// Returns the NationalityID of the country with that name in the NATIONALITY table, or -1
        /// when absent.
        /// </summary>
        public static int getNationalityID(string country)
        {
            Db DB = new Db();
            DB.conect();
            DataTable table = DB.select("select * from NATIONALITY").Tables[0];
            DB.disconect();
            foreach (DataRow row in table.Rows)
                if (row["Country"].ToString() == country)
                    return Convert.ToInt32(row["NationalityID"]);
            return -1;
        }
    }
}
